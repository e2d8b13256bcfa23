/*
 * One key/value string pair, stored as XML attributes, used as an entry in a language resource
 * list.
 */
namespace RenvaVanLib
{
	public class StringResource
	{
	    private string key;
	    private string value;
	    
		[System.Xml.Serialization.XmlAttribute("key")]
	    public string Key
	    {
	        get { return key; }
	        set { key = value; }
	    }
	    
		[System.Xml.Serialization.XmlAttribute("value")]
	    public string Value
	    {
	        get { return this.value; }
	        set { this.value = value; }
	    }
	    
	    /// <summary>
	    /// XmlSerializer needs this parameterless constructor to create instances.
	    /// </summary>
	    public StringResource() {}
	    
	    public StringResource(string key, string value)
	    {
	        this.key = key;
	        this.value = value;
	    }
	}
}
