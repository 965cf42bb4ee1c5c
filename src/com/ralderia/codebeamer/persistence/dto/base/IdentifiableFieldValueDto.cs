using System;
using System.Text;

namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	
	/// <summary> Basic identifiable field, a.k.a. item-attribute (e.g. summary, status, producer).
	/// 
	/// </summary>
	[System.Serializable]
	public class IdentifiableFieldValueDto:IdentifiableDto, System.IComparable
	{
        virtual public int? FieldId
		{
			get
			{
				return fieldId;
			}
			
			set
			{
				fieldId = value;
			}
			
		}
        virtual public int? TypeId
		{
			get
			{
				return typeId;
			}
			
			set
			{
				typeId = value;
			}
			
		}
		virtual public System.IComparable Value
		{
			get
			{
				return this.value;
			}
			
			set
			{
				this.value = value;
			}
			
		}
		/// <summary> Accessor for string value</summary>
		virtual public System.String StringValue
		{
			get
			{
				// Yields null for any non-string value, so a numeric field reads as null here
				// rather than as its text.
				return (this.value is System.String)?(System.String) this.value:null;
			}
			
			set
			{
				// A null assignment is ignored and keeps the old value; to clear the field, set
				// Value to null.
				if (value != null)
					Value = value;
			}
			
		}
		/// <summary> Accessor for int. This WILL return null if the value is not an int type.</summary>
        virtual public int? IntValue
		{
			get
			{
                return (this.value is int?) ? (int?)this.value : null;
			}
			
			set
			{
                // A null assignment is ignored, as with StringValue.
                if (value.HasValue)
					Value = value;
			}
			
		}
		/// <summary> Accessor for boolean value</summary>
        virtual public bool? BooleanValue
		{
			get
			{
                // Any non-boolean value, including null, reads as false, never null, so a missing
                // flag cannot be told from false.
                return (this.value is bool?) ? (bool?)(this.value) : false;
			}
			
			set
			{
                if (value.HasValue)
					Value = value;
			}
			
		}

		/// <summary> Set new identifiable field value WITHOUT copying object reference.
		/// 
		/// </summary>
		/// <param name="value">The new value of this IdentifiableFieldValueDto or null to reset.
		/// </param>
		/// <since> 3.0.0
		/// </since>
		virtual public IdentifiableFieldValueDto IdentifiableFieldValue
		{
			set
			{
				// Copies the id, field id, value and type id one by one; the value object is
				// shared, not cloned.
				if (value != null)
				{
					setId(value.getId());
					FieldId = value.FieldId;
					Value = value.Value;
					TypeId = value.TypeId;
				}
				else
				{
                    // A null source resets all four parts, leaving a blank field value.
                    setId(null);
                    FieldId = null;
					Value = null;
					TypeId = null;
				}
			}
			
		}
		

		/// <summary> Default Constructor.</summary>
		public IdentifiableFieldValueDto()
		{
		}
		
		/// <summary> Basic constructor.
		/// 
		/// </summary>
		/// <param name="objectId">The objectId which attribute belongs to.
		/// </param>
		/// <param name="fieldId">The type of the value or null if none.
		/// </param>
		/// <param name="value">The value of the field.
		/// </param>
        public IdentifiableFieldValueDto(int? objectId, int? fieldId, IComparable value, int? typeId)
			: base(objectId)
		{
			this.fieldId = fieldId;
			this.typeId = typeId;
			this.value = value;
		}
		
		/// <summary> Basic constructor.
		/// 
		/// </summary>
		/// <param name="object">The source id class of which id will be this attribute belongs to.
		/// </param>
		/// <param name="fieldId">The type of the value or null if none.
		/// </param>
		/// <param name="value">The value of the field.
		/// </param>
		/// <param name="typeId">The type id or null if none.
		/// </param>
		/// <since> 3.0.0
		/// </since>
		public IdentifiableFieldValueDto(IdentifiableDto @object, int? fieldId, IComparable value, int? typeId)
			: base(@object)
		{
			this.fieldId = fieldId;
			this.typeId = typeId;
			this.value = value;
		}
		
		/// <summary> Copy constructor.
		/// 
		/// </summary>
		/// <param name="other">The other field to copy.
		/// </param>
		/// <since> 3.0.0
		/// </since>
		public IdentifiableFieldValueDto(IdentifiableFieldValueDto other)
		{
			// Goes through the IdentifiableFieldValue setter, so a null source gives an all-null
			// copy rather than an exception.
			IdentifiableFieldValue = other;
		}
		
		/// <summary> Determine if object is equal.
		/// 
		/// </summary>
		/// <param name="obj">The object to compare against.
		/// </param>
		/// <returns> True if equal, false otherwise.
		/// </returns>
		/// <since> 2.2.0
		/// </since>
		public  override bool Equals(System.Object obj)
		{
			// Equality follows CompareTo, so an object of another type, which compares as -1, is
			// never equal.
			return CompareTo(obj) == 0;
		}
		
		/// <summary> Returns a hash code for this object. The value of the hash is calculated
		/// based upon the state of this object.
		/// 
		/// 
		/// </summary>
		/// <returns> int A hash code of this object.
		/// </returns>
		/// <since> 2.2.0
		/// </since>
		public  override int GetHashCode()
		{
            // XOR of the base hash with field id, type id and value hashes; a null part adds 0.
            return base.GetHashCode() ^ (fieldId.HasValue ? fieldId.GetHashCode() : 0) ^ (typeId.HasValue ? typeId.GetHashCode() : 0) ^ (value != null?value.GetHashCode():0);
		}
		
		/// <summary> Return string based representation.
		/// 
		/// </summary>
		/// <returns> The string representation of this object.
		/// </returns>
		/// <since> 2.2.0
		/// </since>
		public override System.String ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(30);
			// A null id, field id or value appends as empty text, so output reads like "5..x" when
			// the field id is missing.
			sb.Append(getId()).Append(".").Append(FieldId).Append(".").Append(Value);
			if (TypeId != null)
			{
				sb.Append("[").Append(TypeId).Append("]");
			}
			return sb.ToString();
		}

		/// <summary>{@inheritDoc} </summary>
		/// <since> 2.2.0
		/// </since>
		public override int CompareTo(System.Object obj)
		{
			// Stays -1 for null or a foreign type, so this object sorts before any such argument.
			int result = - 1;
			if (obj == this)
			{
				result = 0;
			}
			else if (obj is IdentifiableFieldValueDto)
			{
				IdentifiableFieldValueDto other = (IdentifiableFieldValueDto) obj;
				// Orders by base identity first, then field id, then type id, and only then by
				// value.
				if ((result = base.CompareTo(other)) == 0)
				{
                    if ((result = compareInteger(FieldId, other.FieldId)) == 0)
					{
                        if ((result = compareInteger(TypeId, other.TypeId)) == 0)
						{
							result = compareValue(Value, other.Value);
						}
					}
				}
			}
			return result;
		}

		/// <summary> Basic comparison method for value objects.
		/// 
		/// </summary>
		/// <param name="o1">The first value.
		/// </param>
		/// <param name="o2">The second value.
		/// </param>
		/// <returns> 0 if both are null, the non-zero Comparable.compareTo(Object) result.
		/// </returns>
		public static int compareValue(System.IComparable o1, System.IComparable o2)
		{
			int result;
			if (o1 == null)
				if (o2 == null)
					result = 0;
				else
					result = 1;
			else
				result = (o2 != null) ? o1.CompareTo(o2) : - 1;
			return result;
		}

		/// <summary>The field id. </summary>
        private int? fieldId;

		/// <summary>The type id. </summary>
        private int? typeId;

		/// <summary>The value. </summary>
        private System.IComparable value;
    }
}
