/*
 * One name/value pair parsed from a text message; both start as empty strings.
 */
namespace HomeControl.DataItems.IoT
{
    public class CsvDataField
    {
        public string FieldName { get; set; } = string.Empty;
        public string Value { get; set; } = string.Empty;        
    }
}
