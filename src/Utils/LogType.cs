/*
 * Two log periods, Daily and Monthly, implicitly valued 0 and 1.
 */
namespace QualeRia.Utils
{
    public enum LogType { Daily, Monthly }
}
