using System.IO;
using System.Xml.Serialization;

namespace RenvaVanLib
{
	/// <summary>
	/// Contain method for writing and reading configuration of an object.
	/// </summary>
	public static class ObjectPersist
	{
		/// <summary>
		/// Write an object to file
		/// </summary>
		/// <param name="type">Object's type: typeof(T)</param>
		/// <param name="obj">An object</param>
		/// <param name="filename">Filename</param>
		public static void WriteConfig(System.Type type, object obj, string filename)
		{
		    XmlSerializer xmlWriter = new XmlSerializer(type);
		    // StreamWriter replaces any existing file and writes UTF-8.
		    TextWriter writer = new StreamWriter(filename);

		    try
		    {
		        xmlWriter.Serialize(writer, obj);
		    }
		    finally
		    {
		        writer.Close();
		    }
		}

		/// <summary>
		/// Read object from file name
		/// </summary>
		/// <param name="type">Object's type: typeof(T)</param>
		/// <param name="filename">Filename</param>
		public static object ReadConfig(System.Type type, string filename)
		{
		    // type needs a public parameterless constructor. The caller casts the result to that
		    // same type.
		    XmlSerializer xmlReader = new XmlSerializer(type);
		    TextReader reader = new StreamReader(filename);
			
			object obj;
		    try
		    {
		        obj = xmlReader.Deserialize(reader);
		    }
		    finally
		    {
		        reader.Close();
		    }
		    return obj;
		}
	}
}
