/*
 * Stores notification settings for one artifact and a user or role, with read and write levels
 * held as nullable ints. A null level stays apart from NOT_SUBSCRIBED (0), because the properties
 * store values as given. ToString lists all five fields and does not fail when any of them is
 * null.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	/// <summary>
	/// Artifact Notification Configureation Object.
	/// 
	/// </summary>
	[Serializable]
	public class ArtifactNotificationConfigDto : BaseDto
	{
		private ArtifactDto artifact;
		private UserDto user;
		private RoleDto role;

		private int? readNotification;
		private int? writeNotification;

		public virtual ArtifactDto Artifact
		{
			get
			{
				return artifact;
			}
			set
			{
				this.artifact = value;
			}
		}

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


		public virtual int? ReadNotification
		{
			get
			{
				return readNotification;
			}
			set
			{
				this.readNotification = value;
			}
		}


		public virtual int? WriteNotification
		{
			get
			{
				return writeNotification;
			}
			set
			{
				this.writeNotification = value;
			}
		}

		/// <summary>
		/// Boxed level constants; compare int? values against them with == or Equals, which compare
		/// values.
		/// </summary>
		public static readonly int? NOT_SUBSCRIBED = 0;
		public static readonly int? SUBSCRIBED = 2;

		public override string ToString()
		{
			return "ArtifactNotificationConfigDto[artifact=" + artifact + ", user=" + user + ", role=" + role + ", read=" + readNotification + ", write=" + writeNotification + "]";
		}
	}
}
