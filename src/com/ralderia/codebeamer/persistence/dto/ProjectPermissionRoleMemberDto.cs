using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Project permission role member dto implementation.
	/// </summary>
	[Serializable]
	public class ProjectPermissionRoleMemberDto : IdentifiableDto
	{
		/// <summary>
		/// Holds references only. Nothing here checks that role, user and permission are
		/// consistent.
		/// </summary>
		private RoleDto role;
		private UserDto user;
		private PermissionDto permission;

		/// <summary>
		/// Gets the role.
		/// </summary>
		public virtual RoleDto Role
		{
			get
			{
				return role;
			}
			set
			{
				this.role = value;
			}
		}

		/// <summary>
		/// Gets the user.
		/// </summary>
		public virtual UserDto User
		{
			get
			{
				return user;
			}
			set
			{
				this.user = value;
			}
		}

		/// <summary>
		/// Gets the permission.
		/// </summary>
		public virtual PermissionDto Permission
		{
			get
			{
				return permission;
			}
			set
			{
				this.permission = value;
			}
		}
	}
}
