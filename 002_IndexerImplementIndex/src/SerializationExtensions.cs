/*
 * Converts objects to DataContract XML strings and back; IndexMetadataDAO uses this pair to keep
 * IndexMetadata inside an index field.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Indexer.Implement.Index
{
	public static class SerializationExtensions
	{
		public static string Serialize<T>(this T obj)
		{
			// Uses the runtime type, so a derived instance serializes as itself; a null obj
			// throws.
			DataContractSerializer serializer = new DataContractSerializer(obj.GetType());
			using (StringWriter writer = new StringWriter())
			{
				using (XmlWriter xmlWriter = new XmlTextWriter(writer))
				{
					serializer.WriteObject(xmlWriter, obj);
					return writer.ToString();
				}
			}
		}

		public static T Deserialize<T>(this string serialized)
		{
			DataContractSerializer serializer = new DataContractSerializer(typeof(T));
			using (StringReader reader = new StringReader(serialized))
			{
				using (XmlTextReader xmlReader = new XmlTextReader(reader))
				{
					// DTDs are refused and no resolver is set, so no external resources are
					// fetched.
					xmlReader.DtdProcessing = DtdProcessing.Prohibit;
					xmlReader.XmlResolver = null;
					return (T)serializer.ReadObject(xmlReader);
				}
			}
		}
	}
}
