/*
 * Two plain data holders with no logic: ResponseData bundles one message's settings as settable
 * properties, and Cell wraps a single untyped value.
 */
namespace ExcelAddIn1 {
    public class ResponseData {
        public string MobileNumber { get; set; }
        public string SenderId { get; set; }
        public int IsFlashMessage { get; set; }
        public string Message { get; set; }
        public string DataCoding { get; set; }
        public string GatewayId { get; set; }
        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here.
        /// </summary>
        public string ScheduledDateTime { get; set; }
        public string APIKey { get; set; }
    }

    public class Cell {
        public object cellValue { get; set; }
    }
}
