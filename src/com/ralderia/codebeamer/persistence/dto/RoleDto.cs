using System;

using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Role object converient representation.
	/// <p>This dto object is used by front-end only.</p>
	/// </summary>
	[Serializable]
	public class RoleDto : DescribeableDto, ReferableDto, BaseDto, ICloneable
	{
		/// <summary>
		/// All CB system roles are defined by constants
		/// <p>
		/// NOTE: Client API relies on these values so don't change them if you plan to maintain backward compatibility.
		/// </p>
		/// </summary>
		public const string SYSADMIN = "sysadmin";
		/// <summary>
		/// These role name values are relied on by the client API, like SYSADMIN above.
		/// </summary>
		public const string USER = "user";
		public const string CUSTOMER = "Customer";

		/// <summary>
		/// Project administrator role name.
		/// </summary>
		public const string PROJECT_ADMIN = "Project Admin";

		/// <summary>
		/// Interwiki link type: Interwiki link type for role: "ROLE".
		/// </summary>
		public const string INTERWIKI_LINK_TYPE = "ROLE";

		private string details;
		/// <summary>
		/// Starts false. Clone sets it to true on the copy.
		/// </summary>
		private bool linked = false;

		public virtual string IconUrl
		{
			get
			{
				return "/images/entity/role.gif";
			}
		}

		public virtual string InterwikiLink
		{
			get
			{
				// Example: id 3 gives "[ROLE:3]".
				return "[ROLE:" + getId() + "]";
			}
		}

		public virtual string ShortDescription
		{
			get
			{
				// Roles use the description, not the name, as their short text, which matches the
				// ordering in CompareTo.
				return getDescription();
			}
		}

		public virtual string UrlLink
		{
			get
			{
				// Roles have no browse page, so callers must handle a null link.
				return null;
			}
		}

		/// <summary>
		/// Creates a new role dto.
		/// </summary>
		public RoleDto() : base()
		{
		}

		/// <summary>
		/// Creates a new role dto with the given identifier.
		/// </summary>
		/// <param name="id">the identifier</param>
		public RoleDto(int? id):base(id,null,null,null)
		{
		}

		/// <summary>
		/// Creates a new role dto with the given identifier and name.
		/// </summary>
		/// <param name="id">the identifier</param>
		/// <param name="name">the name</param>
		public RoleDto(int? id, string name) : base(id, name, null, null)
		{
		}

		/// <summary>
		/// Copies the RoleDto.
		/// </summary>
		/// <param name="role">the source dto</param>
		public RoleDto(RoleDto role) : base(role)
		{

			if (role != null)
			{
				// Copies only the fields declared here. The base constructor copies the rest.
				this.details = role.getDetails();
				this.linked = role.isLinked();
			}
		}

		/// <summary>
		/// Gets the role details.
		/// </summary>
		public virtual string getDetails()
		{
			return details;
		}

		/// <summary>
		/// Sets the role details.
		/// </summary>
		public virtual void setDetails(string details)
		{
			this.details = details;
		}

		/// <summary>
		/// Get the value of isLinkedRole attribute
		/// </summary>
		/// <returns>true if this role is linked to a user or person</returns>
		public virtual bool isLinked()
		{
			return linked;
		}

		/// <summary>
		/// Set the value of isLinkedRole attribute
		/// </summary>
		/// <param name="linked">is this role linked to a user or person?</param>
		public virtual void setLinked(bool linked)
		{
			this.linked = linked;
		}

		public override object Clone()
		{
			RoleDto result = (RoleDto)base.Clone();
			// Every clone is marked as linked, whatever the source's flag was.
			result.setLinked(true);
			return result;
		}

		public override int CompareTo(object obj)
		{
			int result = -1;

			if (obj == this)
			{
				result = 0;
			}
			else if (obj is RoleDto)
			{
				RoleDto role = (RoleDto)obj;
				// Roles sort by description, case-insensitively, not by name.
				result = NamedDto.compareStringIgnoreCase(getDescription(), role.getDescription());
			}
			else if (obj is ReferableDto)
			{
				ReferableDto item = (ReferableDto)obj;
				result = NamedDto.compareStringIgnoreCase(ShortDescription, item.ShortDescription);
			}
			else
			{
				result = base.CompareTo(obj);
			}

			return result;
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			else if (obj is RoleDto)
			{
				return IdentifiableDto.equals(this, (RoleDto)obj);
			}
			else
			{
				return false;
			}
		}
		public override int GetHashCode()
		{
			// Uses the id only, to match the identity equality in Equals. Roles without an id all
			// hash to 0.
			return getId().HasValue ? getId().GetHashCode() : 0;
		}
	}
}
