namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using LanlaNex.Platform.Utility;
    using System.IO;
    using System.ComponentModel;


    /// <summary>
    /// <p>Container for binary content properties associated with an identity.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="CustomProfileStreamPropertyCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStreamProperty/1.0")]
    [XmlRootAttribute("CustomProfileStreamPropertyCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStreamProperty/1.0", IsNullable=false)]
    [SubAuthorityModuleAttribute("Security")]
    [ConceptNameAttribute("CustomProfileStreamProperty")]
    [Serializable()]
    public class CustomProfileStreamPropertyCreationData : CustomProfilePropertyCreationData {
        
        /// <summary>
        /// <p>Constructor that takes a <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> and a string containing the property name.</p>
        /// </summary>
        public CustomProfileStreamPropertyCreationData(IdentityIdKey identityIdKey, string propertyName) : 
                base(identityIdKey, propertyName)  {
        }
        
        /// <summary>
        /// <p>Constructor that takes a <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see>, a string containing the property name and a <see cref="System.IO.MemoryStream">MemoryStream</see> containing the property value.</p>
        /// </summary>
        public CustomProfileStreamPropertyCreationData(IdentityIdKey identityIdKey, string propertyName, System.IO.MemoryStream propertyValue) : 
                base(identityIdKey, propertyName)  {
            // Goes through the Stream setter, which copies the bytes out of the stream.
            this.PropertyValue = propertyValue;
        }
        
        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        public CustomProfileStreamPropertyCreationData(SecurityModelDataSet.CustomProfilePropertyRow row) : base(row)  {
        }

        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfileStreamPropertyCreationData() {
        }
        
        /// <summary>
        /// <p>Get or set the content of this property as a <see cref="System.IO.MemoryStream">MemoryStream</see>.</p>
        /// </summary>
        [XmlIgnoreAttribute()]
        public MemoryStream MemoryStream {
            get {
                // A null column gives a null stream, unlike the text properties, which return an
                // empty string.
                if (!row.IsNull(this.table.BinaryValueColumn.ColumnName)) {
                    // Wraps the stored array in a new stream each time; two reads return two
                    // separate streams.
                    MemoryStream MemStream = new MemoryStream(row.BinaryValue);
                    return MemStream;
                }
                else {
                    return null;
                }
            }
            set {
                // ToArray copies the whole buffer whatever the current position, so a partly read
                // stream still stores every byte.
                byte [] outByte = value.ToArray();
                this.row.BinaryValue = outByte;
            }
        }

        /// <summary>
        /// <p>Get or set the content of this property as a <see cref="System.IO.Stream">Stream</see>.</p>
        /// </summary>
        [XmlIgnoreAttribute()]
        public Stream PropertyValue {
            get {
                return this.MemoryStream;
            }
            set {
                // A MemoryStream is copied with ToArray; other streams are read from the start.
                MemoryStream ms = value as MemoryStream;
                if (ms == null) {
                    // Needs a seekable stream with a known Length; a null value throws here.
                    Stream stream = (Stream) value;
                    byte[] outByte = new byte[stream.Length];
                    // Rewinds first so earlier reads by the caller do not cut off the start of the
                    // content.
                    stream.Position = 0;
                    // Reads until the buffer is full or the stream ends; a single Read may return
                    // fewer bytes than asked. Length over int.MaxValue overflows the cast.
                    int length = (int) stream.Length;
                    int total = 0;
                    int count;
                    while (total < length && (count = stream.Read(outByte, total, length - total)) > 0) {
                        total += count;
                    }
                    this.row.BinaryValue = outByte;
                }
                else {
                    byte[] outByte = ms.ToArray();
                    this.row.BinaryValue = outByte; 
                }
            }
        }
        
        /// <summary>
        /// <p>Get or set the content of this property.</p>
        /// </summary>
        [XmlAttributeAttribute("PropertyValue")]
        public byte[] PropertyValueRaw {
            get {
                // Returns the row's array itself, so edits to it change the stored value directly.
                return this.row.BinaryValue;
            }
            set {
                this.row.BinaryValue = value;
            }
        }
    }
}
