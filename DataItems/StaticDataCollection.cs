/*
 * Wraps a list of StaticData; the list has no initializer, so it starts null.
 */
using System.Collections.Generic;

namespace HomeControl.DataItems
{
	public class StaticDataCollection
	{		
		public List<StaticData> Data { get; set; }
	}
}
