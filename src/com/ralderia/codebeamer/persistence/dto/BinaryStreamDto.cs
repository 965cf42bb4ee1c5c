using System;
using System.IO;
using System.Runtime.Serialization;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// DTO Object representing SVN Project Binary Object
    /// </summary>
    [Serializable]
    public class BinaryStreamDto : com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto, ISerializable {

        private String fileName;
        private Int64 length;
        /// <summary>
        /// A live stream cannot be serialized. Only the byte array crosses the wire.
        /// </summary>
        [NonSerialized()]
        private Stream inputStream;
        private byte[] data;

        /// <summary>
        /// Whether the stream represents a persisted object on the server side.
        /// </summary>
        internal bool persistent = false;

        /// <summary>
        /// name of the file
        /// </summary>
        public virtual String FileName {
            get {
                return fileName;
            }
            set {
                this.fileName = value;
            }
        }

        /// <summary>
        /// length of the file
        /// </summary>
        public virtual Int64 Length {
            get {
                return length;
            }
            set {
                this.length = value;
            }
        }

        /// <summary>
        /// content of the file
        /// </summary>
        public virtual System.IO.Stream InputStream {
            get {
                // A fresh MemoryStream is handed out on each read, so many threads can read the
                // bytes without sharing a stream position.
                if (inputStream == null && data != null) {
                    // The client side WS proxy access from N different threads this object.
                    return new MemoryStream(data);
                } else {
                    return inputStream;
                }
            }
            set {
                // Setting a stream drops any bytes, so only one content source holds at a time.
                this.data = null;
                this.inputStream = value;
            }
        }

        /// <summary>
        /// Data bytes of stream. NULL if the stream already persistent or defined as a native stream by the InputStream
        /// </summary>
        public virtual byte[] Bytes {
            get {
                return this.data;
            }
            set {
                // Setting bytes drops any stream and sets Length to match. Null sets Length to 0.
                this.inputStream = null;
                this.data = value;
                this.length = (value != null) ? value.Length : 0;
            }
        }

        public virtual bool Persistent {
            get {
                return persistent;
            }
            set {
                persistent = value;
            }
        }

        public BinaryStreamDto() : base() {
        }
        
        public BinaryStreamDto(String fileName, Int64 length, System.IO.Stream inputStream) : base() {
            this.fileName = fileName;
            // The length is taken as given and is not checked against the stream.
            this.length = length;
            this.inputStream = inputStream;
        }

        public override String ToString() {
            return "BinaryStreamDto[fileName='" + fileName + "', length=" + length + ", stream="
                    + inputStream + ", byte-data:" + data + "]";
        }

        /// <summary>
        /// The key names must match the deserializing constructor, or the values are lost when
        /// reading back. The id of the base class is written too.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("com.ralderia.codebeamer.persistence.dto.base.IdentifiableDtodata1", this.getId(), typeof(int?));
            info.AddValue("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata1", this.fileName);
            info.AddValue("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata2", this.length);
            info.AddValue("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata3", this.persistent);
            info.AddValue("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata4", this.data);
        }
        
        protected BinaryStreamDto(SerializationInfo info, StreamingContext context) {
            try {
                this.Id = (int?) info.GetValue("com.ralderia.codebeamer.persistence.dto.base.IdentifiableDtodata1", typeof(int?));
                this.fileName = (String) info.GetValue("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata1", typeof(String));
                this.length = (Int64) info.GetValue("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata2", typeof(Int64));
                this.persistent = info.GetBoolean("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata3");
                // Failures on any key are rewrapped as an IOException that carries the original
                // message.
                this.data = (byte[]) info.GetValue("com.ralderia.codebeamer.persistence.dto.BinaryStreamDtodata4", typeof(sbyte[]));
            } catch (System.Exception ex) {
                throw new System.IO.IOException("Could not deserialize" + ex.Message);
            }
            // No stream is kept, so InputStream hands out the restored bytes.
        }
    }
}
