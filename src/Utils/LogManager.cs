namespace QualeRia.Utils
{
    /// <summary>
    /// Log keeper of the main form; it keeps its period as a LogType.
    /// </summary>
    public class LogManager
    {
        public LogType Period;

        public LogManager(LogType period = LogType.Daily)
        {
            Period = period;
        }
    }
}
