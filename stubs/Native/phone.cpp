// Stand-in for the iOS native side's entry points (not part of the program): the functions the
// game's DllImport("__Internal") calls reach. Each hands its name and string argument to the
// handler the managed stand-in registered (Phone.IosNative), which answers as the phone would.
extern "C"
{
	typedef void (*Handler)(const char* entry, const char* value);

	static Handler handler;

	void phone_register(Handler h)
	{
		handler = h;
	}

	void onMessage(const char* message)
	{
		handler("onMessage", message);
	}

	void setTransactionCheckServiceURL(const char* url)
	{
		handler("setTransactionCheckServiceURL", url);
	}

	void setPurchasableProductIds(const char* ids)
	{
		handler("setPurchasableProductIds", ids);
	}

	void setAdditionalParameters(const char* parameters)
	{
		handler("setAdditionalParameters", parameters);
	}

	void initializeInAppPurchaseService()
	{
		handler("initializeInAppPurchaseService", "");
	}

	void purchaseProduct(const char* productId)
	{
		handler("purchaseProduct", productId);
	}
}
