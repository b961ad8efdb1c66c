/*
 * Enumerates five close reasons, including NOCACHE, with implicit values 0 to 4.
 */
namespace commons.services.chartboost {
	public enum ChartboostCloseReason
	{
		CLICKED, DISMISSED, CLOSED, ERROR, NOCACHE
	}
}
