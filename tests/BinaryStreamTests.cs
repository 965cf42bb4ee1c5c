/*
 * Checks that Bytes and InputStream hold one content that replaces the other. It also checks that
 * a stream survives a serialization round trip through GetObjectData and the serialization
 * constructor.
 */
using System.IO;
using System.Runtime.Serialization;
using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class BinaryStreamTests
	{
		/// <summary>
		/// The subclass only exists so the test can call the base serialization constructor
		/// directly.
		/// </summary>
		private class RestoredStream : BinaryStreamDto
		{
			public RestoredStream(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		}

		/// <summary>
		/// Drains the whole stream into a byte array.
		/// </summary>
		private static byte[] Read(Stream stream)
		{
			MemoryStream bytes = new MemoryStream();
			stream.CopyTo(bytes);
			return bytes.ToArray();
		}

		[Fact]
		public void BytesAndStreamReplaceEachOther()
		{
			BinaryStreamDto stream = new BinaryStreamDto { Bytes = new byte[] { 1, 2, 3 } };
			Assert.Equal(3, stream.Length);
			Assert.Equal(new byte[] { 1, 2, 3 }, Read(stream.InputStream));
			// A second read gives the same bytes, so reading one stream does not use up the next.
			Assert.Equal(new byte[] { 1, 2, 3 }, Read(stream.InputStream));

			MemoryStream own = new MemoryStream(new byte[] { 9 });
			// Setting a stream clears Bytes and hands back the very same instance.
			stream.InputStream = own;
			Assert.Null(stream.Bytes);
			Assert.Same(own, stream.InputStream);
		}

		[Fact]
		public void RoundTripGivesBackTheBytesThroughInputStream()
		{
			BinaryStreamDto original = new BinaryStreamDto { Id = 8, FileName = "a.bin", Bytes = new byte[] { 4, 5 }, Persistent = true };
			SerializationInfo info = new SerializationInfo(typeof(BinaryStreamDto), new FormatterConverter());
			// Fills the info the way a formatter would. The restored record is then expected to
			// rebuild its length and content from that info.
			original.GetObjectData(info, new StreamingContext());

			RestoredStream restored = new RestoredStream(info, new StreamingContext());
			Assert.Equal(8, restored.getId());
			Assert.Equal("a.bin", restored.FileName);
			Assert.Equal(2, restored.Length);
			Assert.True(restored.Persistent);
			Assert.Equal(new byte[] { 4, 5 }, Read(restored.InputStream));
		}
	}
}
