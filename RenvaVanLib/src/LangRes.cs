using System.Xml.Serialization;

namespace RenvaVanLib
{
	//this class do not inherit anything

	public class ResNotFoundException : System.Exception
	{
		public ResNotFoundException(string resName) : base("Resource \"" + resName + "\" is not found.") {}
	}

	/// <summary>
	/// Presents a language and provides helper methods.
	/// </summary>
    [XmlRoot("LanguageResource")]
	public class LangRes
	{
	    //data members
	    
	    private string englishName;
	    private System.Drawing.Font font;
	    private string version;
	    private string author;
	    private string date;
	    
	    private StringResource[] resources;

	    //properties

		[XmlElement("englishName")] 
	    public string EnglishName
	    {
	        get { return englishName; }
	        set { englishName = value; }
	    }

	    /// <summary>
	    /// Font has no public parameterless constructor, so XmlSerializer cannot handle it.
	    /// XmlMyFont carries it instead.
	    /// </summary>
	    [XmlIgnore]
	    public System.Drawing.Font Font
	    {
	        get { return font; }
	        set { font = value; }
	    }

	    [XmlElement("font")]
	    public XmlSerializableFont XmlMyFont
	    {
	        // Font must be set before saving, because the getter reads its name, size and style.
	        get { return XmlSerializableFont.FromFont(font); }
	        set { font = value.ToFont(); }
	    }
	    
		[XmlElement("version")]
	    public string Version
	    {
	        get { return version; }
	        set { version = value; }
	    }
	    
		[XmlElement("author")]
	    public string Author
	    {
	        get { return author; }
	        set { author = value; }
	    }
	    
		[XmlElement("date")]
	    public string Date
	    {
	        get { return date; }
	        set { date = value; }
	    }

		/// <summary>
		/// XmlElement on an array writes each pair as its own &lt;resources&gt; element directly
		/// under the root, with no wrapper element.
		/// </summary>
		[XmlElement("resources")]
	    public StringResource[] Resources
	    {
	        get { return resources; }
	        set { resources = value; }
	    }
	    
	    //methods

		/// <summary>
		/// Get the resource set by the specified name
		/// </summary>
		/// <param name="resName">Resource name</param>
		/// <returns>Corresponding resource content if found</returns>
		/// <exception cref="ResNotFoundException">Thrown if resource of that name is not found.</exception>
		public string GetResource(string resName)
		{
			// Keys match case-insensitively by upper-casing both sides in the current culture.
			// With duplicate keys, the first one wins.
			resName = resName.ToUpper();
			for (int i=0; i < resources.Length; i++)
				if (resName == resources[i].Key.ToUpper())
					return resources[i].Value;
			// The message carries the upper-cased name, not the name as passed.
			throw new ResNotFoundException(resName);
		}
	}
}
