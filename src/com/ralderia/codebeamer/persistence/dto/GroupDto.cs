namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using com.ralderia.codebeamer.remoting;

	using ReferenceDto = com.ralderia.codebeamer.persistence.dto.@base.ReferenceDto;
	using ReferenceHolderDto = com.ralderia.codebeamer.persistence.dto.@base.ReferenceHolderDto;
	using com.ralderia.codebeamer.persistence.dto.@base;

	using HashCodeBuilder = org.apache.commons.lang.builder.HashCodeBuilder;

	/// <summary>
	/// A data transfer object representing a group.
	/// </summary>
	[Serializable]
	public class GroupDto : NamedDto, ReferenceHolderDto
	{

		/// <summary>
		/// Marks an id as not set. ACCOUNT_GROUP below passes it as the object id.
		/// </summary>
		public static readonly int? UNSET_ID = -1;

		/// <summary>
		/// Built with group id 1, the user account type and object id UNSET_ID. The two null
		/// arguments are passed as projectId and parentId.
		/// </summary>
		public static readonly GroupDto ACCOUNT_GROUP = new GroupDto(1, GroupType.USER_ACCOUNT, UNSET_ID);

		private int? parentId = null;
		/// <summary>
		/// @since 5.1.0 </summary>
		private int? projectId = null;

		/// <summary>
		/// <para>DTO for referencing an object as an entry of a group.
		/// Referential integrity ensured with type/object IDs for GroupEntryDto.
		/// 
		/// </para>
		/// </summary>
		private ReferenceDto reference;

		public GroupDto()
		{
			//for serialization
		}

		public GroupDto(int groupId) : this((int?)groupId)
		{
		}

		public GroupDto(int? groupId) : base(groupId)
		{
		}

		/// <summary>
		/// Passes null for both projectId and parentId.
		/// </summary>
		public GroupDto(int groupId, int typeId, int objectId) : this(groupId, typeId, objectId, null, null)
		{
		}

		public GroupDto(int? groupId, int typeId, int? objectId) : this(groupId, typeId, objectId, null, null)
		{
		}

		/// <summary>
		/// Groups built this way get int.MinValue as parent rather than null.
		/// </summary>
		public GroupDto(int? groupId, int? typeId, int? objectId, int? projectId) : this(groupId, typeId, objectId, projectId, int.MinValue)
		{
		}

		/// <summary>
		/// Type id and object id are stored in one shared reference. Setting the type first creates
		/// the reference when typeId is non-null, so the object id is then written into it.
		/// </summary>
		public GroupDto(int? groupId, int? typeId, int? objectId, int? projectId, int? parentId) : base(groupId, null)
		{
			setTypeId(typeId);
			setObjectId(objectId);
			setParentId(parentId);
			setProjectId(projectId);
		}

		public GroupDto(GroupDto other) : base(other)
		{
			if (other != null)
			{
				this.parentId = other.getParentId();
				this.projectId = other.getProjectId();
				// The reference object is shared with the source, not copied, so changing its ids
				// later also changes them on the other group.
				this.reference = other.getReference();
			}
		}



		public virtual ReferenceDto getReference()
		{
			return reference;
		}


		public virtual void setReference(ReferenceDto reference)
		{
			this.reference = reference;
		}


		public virtual int? getParentId()
		{
			return parentId;
		}


		public virtual void setParentId(int? parentId)
		{
			this.parentId = parentId;
		}


		public virtual int? getTypeId()
		{
			return reference == null ? null : reference.TypeId;
		}


		/// <summary>
		/// A null typeId with no reference does nothing. With an existing reference it writes null
		/// into it.
		/// </summary>
		public virtual void setTypeId(int? typeId)
		{
			if (typeId != null && reference == null)
			{
				setReference(new ReferenceDto(typeId, null));
			}
			else if (reference != null)
			{
				reference.TypeId = typeId;
			}
		}


		public virtual int? getObjectId()
		{
			return reference == null ? null : reference.getId();
		}


		public virtual void setObjectId(int? objectId)
		{
			if (objectId != null && reference == null)
			{
				setReference(new ReferenceDto(null, objectId));
			}
			else if (reference != null)
			{
				reference.setId(objectId);
			}
		}


		public virtual int? getProjectId()
		{
			return projectId;
		}


		public virtual void setProjectId(int? projectId)
		{

			// Zero, negative and null ids are all stored as null. For example, 0 and -5 both
			// become null, while 7 stays 7.
			this.projectId = (projectId != null && projectId > 0) ? projectId : null;
		}

		/// <summary>
		/// Equality is by id only. A group with a null id equals nothing but itself.
		/// </summary>
		public override bool Equals(object grp)
		{
			if (this == grp)
			{
				return true;
			}

			if (!(grp is GroupDto))
			{
				return false;
			}

			if (getId() == null)
			{
				return false;
			}

			GroupDto other = (GroupDto)grp;

			return getId().Equals(other.getId());
		}

		public override int GetHashCode()
		{
			// Uses the id only, which matches Equals.
			return (new HashCodeBuilder(13, 97)).appendSuper(45).append(getId()).toHashCode();
		}
	}
}
