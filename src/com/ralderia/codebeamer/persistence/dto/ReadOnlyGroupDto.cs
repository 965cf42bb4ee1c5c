/*
 * Wraps a copy of a GroupDto and rejects changes: each overridden setter throws
 * NotSupportedException. Construction still works because the GroupDto copy constructor assigns
 * parentId, projectId and reference straight to its fields and does not call these setters. Clone
 * is the way to get an editable copy.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	using com.ralderia.codebeamer.persistence.dto.@base;

	[Serializable]
	public class ReadOnlyGroupDto : GroupDto, ReadOnlyDto, ICloneable
	{

		public ReadOnlyGroupDto(GroupDto group) : base(group)
		{
		}


		public override object Clone()
		{
			// Returns a plain GroupDto rather than a ReadOnlyGroupDto, so the clone accepts setter
			// calls.
			return new GroupDto(this);
		}


		public override void setId(int? id)
		{
			// Each setter below works the same way and names itself in the exception message.
			throw new System.NotSupportedException("ReadOnlyGroupDto.setId()");
		}


		public override void setName(string name)
		{
			throw new System.NotSupportedException("ReadOnlyGroupDto.setName()");
		}


		public override void setTypeId(int? typeId)
		{
			throw new System.NotSupportedException("ReadOnlyGroupDto.setTypeId()");
		}


		public override void setObjectId(int? objectId) // NOSONAR ReadOnly
		{
			throw new System.NotSupportedException("ReadOnlyGroupDto.setObjectId()");
		}


		public override void setProjectId(int? projectId)
		{
			throw new System.NotSupportedException("ReadOnlyGroupDto.setProjectId()");
		}


		public override void setParentId(int? parentId)
		{
			throw new System.NotSupportedException("ReadOnlyGroupDto.setParentId()");
		}


		public override void setReference(ReferenceDto reference)
		{
			throw new System.NotSupportedException("ReadOnlyGroupDto.setReference()");
		}
	}
}
