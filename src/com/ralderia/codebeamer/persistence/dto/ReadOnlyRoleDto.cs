/*
 * Makes a role that refuses changes: it is built from an existing RoleDto, and its id, name,
 * description, details and linked setters all throw NotSupportedException.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	[Serializable]
	public class ReadOnlyRoleDto : RoleDto, ReadOnlyDto, ICloneable
	{

		public ReadOnlyRoleDto(RoleDto role) : base(role)
		{
		}

		/// <summary>
		/// Builds a writable RoleDto through the copy constructor, which carries details and linked
		/// over unchanged. RoleDto.Clone is bypassed, because it forces linked to true on its
		/// result.
		/// </summary>
		public override object Clone()
		{
			return new RoleDto(this);
		}

		public override void setId(int? id)
		{
			throw new NotSupportedException("ReadOnlyRoleDto.setId()");
		}

		public override void setName(string name)
		{
			throw new NotSupportedException("ReadOnlyRoleDto.setName()");
		}

		public override void setDescription(string description)
		{
			throw new NotSupportedException("ReadOnlyRoleDto.setDescription()");
		}

		public override void setDetails(string details)
		{
			throw new NotSupportedException("ReadOnlyRoleDto.setDetails()");
		}

		public override void setLinked(bool linked)
		{
			throw new NotSupportedException("ReadOnlyRoleDto.setLinked()");
		}
	}
}
