/*
 * Links a permission to a group and/or a role, with a Granted flag that defaults to true. ToString
 * builds a short key from the three ids, and CompareTo orders entries by comparing those keys as
 * plain text. The static helpers and the matching IComparer classes sort by group, role or
 * permission instead, and pass a null entry on as a null member. Constructors copy references
 * only.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using System.Collections;
	using System.Text;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;
	using IdentifiableDto = com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto;
	using DescribeableDto = com.ralderia.codebeamer.persistence.dto.@base.DescribeableDto;


	/// <summary>
	/// Objects of the class describe a condition that requires a <code>Permission</code> to be available for a <code>Role</code>.<br>
	/// 
	/// A sample instance is: { FOR <tt>group</tt> IN [administrators], FOR <tt>role</tt> String loggedIn}. That means that the <code>Permission</code>
	/// is available for the given role or any member of the group. 
	/// 
	/// </summary>
	[Serializable]
	public class GroupRolePermissionDto : BaseDto, System.IComparable
	{
		private GroupDto group;
		private RoleDto role;
		private PermissionDto permission;
		/// <summary>
		/// Defaults to true, so the no-argument constructor and a copy made from null both give a
		/// granting entry.
		/// </summary>
		private bool granted = true;

		public virtual GroupDto Group
		{
			get
			{
				return group;
			}
			set
			{
				this.group = value;
			}
		}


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


		public virtual bool Granted
		{
			get
			{
				return granted;
			}
			set
			{
				this.granted = value;
			}
		}


		public GroupRolePermissionDto() : base()
		{
		}

		public GroupRolePermissionDto(GroupDto group, RoleDto role, PermissionDto permission, bool granted) : base()
		{
			this.group = group;
			this.role = role;
			this.permission = permission;
			this.granted = granted;
		}

		/// <summary>
		/// A null orig leaves every field at its default, including granted = true.
		/// </summary>
		public GroupRolePermissionDto(GroupRolePermissionDto orig) : base()
		{
			if (orig != null)
			{
				this.group = orig.Group;
				this.role = orig.Role;
				this.permission = orig.Permission;
				this.granted = orig.Granted;
			}
		}

		public override string ToString()
		{
			// Builds "[permissionId]-roleId-groupId". A missing permission shows as '-', but a
			// missing role or group adds nothing: permission 5, no role and group 3 give "[5]--3".
			StringBuilder str = new StringBuilder();
			PermissionDto p = Permission;
			str.Append("[");
			if (p == null)
			{
				str.Append('-');
			}
			else
			{
				str.Append(p.getId());
			}
			str.Append("]");
			str.Append('-');
			RoleDto r = Role;
			if (r != null)
			{
				str.Append(r.getId());
			}
			str.Append('-');
			GroupDto g = Group;
			if (g != null)
			{
				str.Append(g.getId());
			}
			return str.ToString();
		}

		public virtual int CompareTo(object o)
		{
			// Any object can be compared through its text; null counts as "". Every key starts
			// with '[', so any entry sorts after null.
			string otherString = o == null ? "" : o.ToString();
			// An ordinal text comparison sorts ids by character, not by number: "[10]-..." comes
			// before "[9]-...".
			return string.CompareOrdinal(ToString(), otherString);
		}

		public static int compareByGroup(GroupRolePermissionDto grp1, GroupRolePermissionDto grp2)
		{
			// A null entry is treated like an entry with no group, so IdentifiableDto.compare
			// receives null.
			GroupDto obj1 = grp1 != null ? grp1.Group : null;
			GroupDto obj2 = grp2 != null ? grp2.Group : null;
			return IdentifiableDto.compare(obj1, obj2);
		}

		public static int compareByRole(GroupRolePermissionDto grp1, GroupRolePermissionDto grp2)
		{
			RoleDto obj1 = grp1 != null ? grp1.Role : null;
			RoleDto obj2 = grp2 != null ? grp2.Role : null;
			return IdentifiableDto.compare(obj1, obj2);
		}

		public static int compareByPermission(GroupRolePermissionDto grp1, GroupRolePermissionDto grp2)
		{
			PermissionDto obj1 = grp1 != null ? grp1.Permission : null;
			PermissionDto obj2 = grp2 != null ? grp2.Permission : null;
			// Permissions are ordered by description rather than by id, unlike groups and roles.
			return DescribeableDto.compareByDescription(obj1, obj2);
		}

		public class GroupComparator : IComparer
		{
			public virtual int Compare(object grp1, object grp2)
			{
				// The casts throw InvalidCastException for any element that is not a
				// GroupRolePermissionDto; null elements pass through.
				return GroupRolePermissionDto.compareByGroup((GroupRolePermissionDto)grp1, (GroupRolePermissionDto)grp2);
			}

		}

		public class RoleComparator : IComparer
		{
			public virtual int Compare(object grp1, object grp2)
			{
				return GroupRolePermissionDto.compareByRole((GroupRolePermissionDto)grp1, (GroupRolePermissionDto)grp2);
			}

		}

		public class PermissionComparator : IComparer
		{
			public virtual int Compare(object grp1, object grp2)
			{
				return GroupRolePermissionDto.compareByPermission((GroupRolePermissionDto)grp1, (GroupRolePermissionDto)grp2);
			}

		}
	}
}
