/*
 * Data-contract record of an index's metadata, which IndexMetadataDAO serializes to XML and stores
 * inside the index.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Indexer.Implement.Index
{
	[DataContract]
	//Esto da problemas de serializacion si no lo pongo
	[XmlSerializerFormat(Style = OperationFormatStyle.Rpc)]
	public class IndexMetadata
	{
		private string _guid;
		private string _version;
		private readonly string VERSION_INIT = "0.0.0.0";

		public IndexMetadata()
		{ }

		public IndexMetadata(string guid)
		{
			this.guid = guid;
		}

		[DataMember(Name = "guid")]
		public string guid
		{
			get { return this._guid; }
			// Guids are stored lowercase, so "ABC" and "abc" name the same index; assigning null
			// throws.
			set { this._guid = value.ToLower(); }
		}

		[DataMember(Name = "version")]
		public string version
		{
			get { return _version != null ? _version : VERSION_INIT; }
			set { _version = value; }
		}

		[DataMember(Name = "synchronized")]
		public DateTime? synchronized { get; set; }

		[DataMember(Name = "accessibility")]
		public AccessibilityType accessibility { get; set; }

		[DataMember(Name = "timeStamp")]
		public DateTime? timeStamp { get; set; }

		[DataMember(Name = "alias")]
		public string alias { get; set; }
	}
}
