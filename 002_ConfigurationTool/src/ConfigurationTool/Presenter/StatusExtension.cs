namespace ConfigurationTool.Presenter
{
    /* It permits to convert composite feature status with its colored controls */
    public static class StatusExtension
    {
        /// <summary>
        /// Only Connected shows green; every other status shows gray.
        /// </summary>
        public static string GetColor(this Status status)
        {
            switch (status)
            {
                case Status.Connected:
                    return "LightGreen";

                default:
                    return "LightGray";
            }
        }
    }
}
