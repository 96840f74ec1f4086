namespace X100.Entity
{
    /// <summary>
    /// Plain data holder; every value is a string, null until assigned.
    /// </summary>
    public class CustomEntity
    {
        public string driverName { get; set; }
        public string macAddress { get; set; }
        public string ipAddress { get; set; }
        public string provinceCode { get; set; }
        public string cityCode { get; set; }
        public string systemVersion { get; set; }
        public string DriverVersion { get; set; }
    }
}
