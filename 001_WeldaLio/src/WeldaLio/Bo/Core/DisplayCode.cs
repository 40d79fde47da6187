namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// One binding as shown to the user, under its key.
    /// </summary>
    public class DisplayCode
    {
        public DisplayCode()
        {
        }

        public string Key { get; set; }

        public string Code { get; set; }
    }
}
