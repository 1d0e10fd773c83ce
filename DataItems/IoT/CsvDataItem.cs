/*
 * A parsed message: its name segment plus the field pairs in input order, starting with an empty
 * name and list.
 */
using System.Collections.Generic;

namespace HomeControl.DataItems.IoT
{
    public class CsvDataItem
    {
        public string Name { get; set; } = string.Empty;
        public List<CsvDataField> Data { get; set; } = new List<CsvDataField>();        
    }
}
