namespace IO_RS485.Database.Model
{
    /// <summary>
    /// One row of the Interval table: the allowed range and default value of a register.
    /// </summary>
    public class IntervalModel
    {
        public int ID { get; set; }

        public int Min { get; set; }

        public int Max { get; set; }

        public int Default { get; set; }
    }
}
