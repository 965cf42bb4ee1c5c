/*
 * Models a reference from one ReferenceDto endpoint to another, or to a plain URL when the target
 * has no type or id. The endpoint properties read through to the from and to objects and return
 * null when an endpoint is missing. Their setters create the endpoint on demand through checkFrom
 * and checkTo. The nested accessor classes, created once in the static constructor, let callers
 * get the from or to endpoint of a holder through the ReferenceAccessor interface. getReference
 * exposes the target to ReferenceHolderDto users.
 */
using System;
using System.Text;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang;
using org.apache.commons.lang.builder;
namespace com.ralderia.codebeamer.persistence.dto.@base
{


	/// <summary>
	/// Common base class for all the references are pertained to ReferenceDto tables. It is intended to be used via
	/// singe-table inheritance strategy.
	/// </summary>
    [Serializable()]
    public abstract class AbstractReferenceDto : IdentifiableDto, ReferenceHolderDto
        {
		public readonly static ReferenceAccessor FromReferences;
		public readonly static ReferenceAccessor ToReferences;
		private ReferenceDto from;
		private ReferenceDto to;
		private string url;

		public virtual ReferenceDto From
		{
			get
			{
				return from;
			}
			set
			{
				this.from = value;
			}
		}

		public virtual int? FromTypeId
		{
			get
			{
				return from == null ? default(int?) : from.TypeId;
			}
			set
			{
				// Writing any single part of an endpoint first creates an empty ReferenceDto, so
				// setting FromTypeId alone leaves an endpoint whose other parts keep their
				// defaults.
				checkFrom().TypeId = value;
			}
		}

		public virtual int? FromId
		{
			get
			{
				return from == null ? default(int?) : from.getId();
			}
			set
			{
				checkFrom().setId(value);
			}
		}

		public virtual ReferableDto FromDto
		{
			get
			{
				return from != null ? from.Dto : null;
			}
			set
			{
				checkFrom().Dto = value;
			}
		}

		public virtual string FromDescription
		{
			get
			{
				return from != null ? from.ShortDescription : null;
			}
		}

		public virtual string FromUrl
		{
			get
			{
				return from != null ? from.UrlLink : null;
			}
		}

		public virtual string FromInterwikiReference
		{
			get
			{
				return from != null ? from.InterwikiLink : null;
			}
		}

		public virtual ReferenceDto To
		{
			get
			{
				return to;
			}
			set
			{
				this.to = value;
			}
		}

		public virtual int? ToTypeId
		{
			get
			{
				return to == null ? default(int?) : to.TypeId;
			}
			set
			{
				checkTo().TypeId = value;
			}
		}

		public virtual int? ToId
		{
			get
			{
				return to == null ? default(int?) : to.getId();
			}
			set
			{
				checkTo().setId(value);
			}
		}

		public virtual ReferableDto ToDto
		{
			get
			{
				return to != null ? to.Dto : null;
			}
			set
			{
				checkTo().Dto = value;
			}
		}

		public virtual string ToDescription
		{
			get
			{
				return to != null ? to.ShortDescription : null;
			}
		}

		public virtual string ToUrl
		{
			get
			{
				return to != null ? to.UrlLink : null;
			}
		}

		public virtual string ToInterwikiReference
		{
			get
			{
				return to != null ? to.InterwikiLink : null;
			}
		}

		public virtual string Url
		{
			get
			{
				return url;
			}
			set
			{
				this.url = value;
			}
		}

		public virtual bool UrlReference
		{
			get
			{
				// True for a non-blank url when the target is absent or has neither type nor id; a
				// url alongside a typed target is not a URL reference.
				return StringUtils.isNotBlank(url) && (to == null || (to.TypeId == null && to.getId() == null));
			}
		}

		protected internal virtual ReferenceDto checkFrom()
		{
			if (from == null)
			{
				from = new ReferenceDto();
			}

			return from;
		}

		/// <summary>
		/// Reports the target endpoint, not the source, as this holder's reference.
		/// </summary>
		public virtual ReferenceDto getReference()
		{
			return to;
		}

		protected internal virtual ReferenceDto checkTo()
		{
			if (to == null)
			{
				to = new ReferenceDto();
			}

			return to;
		}

		public override int GetHashCode()
		{
			// Combines from, to and url, the same parts Equals compares besides the base class.
			return (new HashCodeBuilder(81, 33).appendSuper(55).append(from).append(to).append(url).toHashCode());
		}

		public override bool Equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (obj is AbstractReferenceDto)
			{
				AbstractReferenceDto other = (AbstractReferenceDto) obj;
				// Each endpoint and the url must be both null or equal, on top of the base
				// equality.
				return (base.Equals(other) && (From == other.From || (From != null && From.Equals(other.From))) && (To == other.To || (To != null && To.Equals(other.To))) && (Url == other.Url || (Url != null && Url.Equals(other.Url))));
			}
			return false;
		}

		public override string ToString()
		{
			StringBuilder retValue = new StringBuilder(40);
			retValue.Append("[").Append(from).Append("] -> ");
			// A URL reference prints as [from] -> url, any other as [from] -> [to].
			if (UrlReference)
			{
				retValue.Append(url);
			}
			else
			{
				retValue.Append("[").Append(to).Append("]");
			}
			return retValue.ToString();
		}

        public class FromReferenceAccessor : ReferenceAccessor
        {
            public virtual ReferenceDto getReference(object holder)
            {
                // A null holder yields null; a holder that is not an AbstractReferenceDto throws
                // on the cast.
                return holder != null ? ((AbstractReferenceDto)holder).From : null;
            }
        }

        public class ToReferenceAccessor : ReferenceAccessor
        {
            public virtual ReferenceDto getReference(object holder)
            {
                return holder != null ? ((AbstractReferenceDto)holder).To : null;
            }
        }
        static AbstractReferenceDto()
		{
			FromReferences = new FromReferenceAccessor();
			ToReferences = new ToReferenceAccessor();
		}
	}
}
