/*
 * XML shape of a product's name, version and release date, read by deserialization.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace RenvaVanLib
{
	[XmlRoot("ProductInfo")]
	public class ProductInfo
	{
		private string name;
		private string version;
		private DateTime date;
		
		[System.Xml.Serialization.XmlElement("Name")]
		public string Name
		{
			get {return name;}
			set {name = value;}
		}
		
		[System.Xml.Serialization.XmlElement("Version")]
		public string Version
		{
			get {return version;}
			set {version = value;}
		}
		
		[System.Xml.Serialization.XmlElement("Date")]
		public DateTime Date
		{
			// Drops the time of day, so a value set at 15:30 reads back as midnight of that day.
			get {return date.Date;}
			set {date = value;}
		}
	}
}
