/*
 * Power-of-two values, so several alarm causes can combine into one byte.
 */
namespace Zalvotia.Ics.Grouting.Enums
{
    public enum GroutingAlarmState : byte
    {
        None = 0,
        WaterBinderRatio = 1 << 0,
        LoadHoldingTime = 1 << 1,
        Pressure = 1 << 2,
    }
}
