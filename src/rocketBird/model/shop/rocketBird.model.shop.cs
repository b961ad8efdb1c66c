/*
 * Enumerates nine costume families, with implicit values 0 to 8.
 */
namespace rocketBird.model.shop {
	public enum CostumeFamilyType
	{
		WINGSUIT, BABY, BOYSURFER, PIRATE, BIKER, GIRLROLLERS, GIRLDEVIL, BIRDY, VAMPIRE
	}
}
