/*
 * Maps status between the business and presenter enums by casting the numeric value each way.
 */
namespace ConfigurationTool.Presenter
{
    using Minoza.Foundation;

    internal class StatusTypeConverter : IConverter<ConfigurationTool.Business.Status, Status>
    {
        #region IConverter<Status,Status> Members

        public Status Convert(ConfigurationTool.Business.Status type)
        {
            // Members must share numeric values across both enums; an unmatched value is passed
            // through unchanged, with no error.
            return (Status) type;
        }

        public ConfigurationTool.Business.Status ConvertBack(Status type)
        {
            return (ConfigurationTool.Business.Status) type;
        }

        #endregion
    }
}
