/*
 * Turns a text message into a CsvDataItem, taking the first segment as the name and each later
 * key=value segment as a field.
 */
using System;

namespace HomeControl.DataItems.IoT
{
    public class CsvParser
    {
        public CsvDataItem GetCsvDataFromString(string StringData)
        {
            CsvDataItem csvDataItem = new CsvDataItem();
            if (!string.IsNullOrEmpty(StringData))
            {
                // The C# literal escapes the backslashes, so this splits on the four visible
                // characters \r\n, not on a real line break.
                var segments = StringData.Split(new string[] { "\\r\\n" }, StringSplitOptions.None);
                // Input with a single segment yields an empty name and no fields.
                if (segments.Length > 1)
                {
                    csvDataItem.Name = segments[0];
                    for (int i = 1; i < segments.Length; i++)
                    {
                        var itemData = segments[i].Split('=');
                        // Segments without '=' are dropped; with several '=', as in "a=b=c", only
                        // "b" is kept as the value.
                        if (itemData.Length > 1)
                        {
                            var Item = new CsvDataField();
                            Item.FieldName = itemData[0];
                            Item.Value = itemData[1];
                            csvDataItem.Data.Add(Item);
                        }
                    }                    
                }
            }
            else
            {
                // Null or empty input.
                csvDataItem.Name = "empty source data";
            }
            return csvDataItem;            
        }
    }
}
