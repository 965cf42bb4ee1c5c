namespace com.ralderia.codebeamer.persistence.dto {
	using System;

	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	/// <summary>
	/// DTO for Notification table.
	/// 
	/// The notification table holds information about which users and roles to notify when a tracker item changes. </summary>
	/// <seealso cref= BaseDto </seealso>
	/// <seealso cref= com.ralderia.codebeamer.persistence.dao.TrackerNotificationDao </seealso>
	/// <seealso cref= com.ralderia.codebeamer.persistence.dao.TrackerItemEventObserverDao
	/// @deprecated in favour of NotificationEntryDto, legacy of 4.4 </seealso>
	[Serializable]
	public class TrackerNotificationDto : System.ICloneable, com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

		private TrackerItemDto trackerItem;
		private UserDto user;
		private RoleDto role;
		private bool notified;

		/// <summary>
		/// Notifiable tracker item.
		/// 
		/// @hibernate.many-to-one column="item_id" not-null="true" index="IDXNOTIFICATION" </summary>
		public virtual TrackerItemDto TrackerItem {
			get {
				return trackerItem;
			}
			set {
				this.trackerItem = value;
			}
		}


		/// <summary>
		/// Notification recipient user.
		/// 
		/// @hibernate.many-to-one column="user_id" index="IDXNOTIFICATION" </summary>
		public virtual UserDto User {
			get {
				return user;
			}
			set {
				this.user = value;
			}
		}


		/// <summary>
		/// Notification recipient role.
		/// 
		/// @hibernate.many-to-one column="role_id" index="IDXNOTIFICATION" </summary>
		public virtual RoleDto Role {
			get {
				return this.role;
			}
			set {
				this.role = value;
			}
		}


		/// <summary>
		/// Flag indicating if the user or role is notified.
		/// 
		/// @hibernate.property column="notified" type="boolean" <br/>
		/// @@hibernate.property foreign-key="none" </summary>
		public virtual bool Notified {
			get {
				return (this.notified);
			}
			set {
				this.notified = value;
			}
		}


		public TrackerNotificationDto()
		: base() {

		}

		/// <summary>
		/// Copies the references, not the referenced objects; a null source leaves every field at
		/// its default.
		/// </summary>
		public TrackerNotificationDto(TrackerNotificationDto orig) {
			if (orig != null) {
				this.trackerItem = orig.TrackerItem;
				this.user = orig.User;
				this.role = orig.Role;
				this.notified = orig.Notified;
			}
		}


		/// <summary>
		/// @see java.lang.Object#toString()
		/// </summary>
		public override String ToString() {
			return "TrackerNotificationDto[trackerItem=" + this.trackerItem + ", user=" + this.user + ", role=" + this.role + ", notified=" + this.notified + "]";
		}


		/// <summary>
		/// Gives a shallow copy sharing item, user and role with the original.
		/// </summary>
		public virtual Object Clone() {
			try {
				// On failure the same instance is returned, so a caller cannot count on getting a
				// separate object.
				return base.MemberwiseClone();
			} catch (Exception) {
				// shouldn't happen
				return this;
			}
		}
	}
}
