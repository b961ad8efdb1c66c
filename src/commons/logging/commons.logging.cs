/*
 * Defines four logging levels, from DEBUG to ERROR, with implicit values 0 to 3.
 */
namespace commons.logging {
	public enum LogLevel
	{
		DEBUG, INFO, WARN, ERROR
	}
}
