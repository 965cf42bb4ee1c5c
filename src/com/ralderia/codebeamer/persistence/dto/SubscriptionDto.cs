namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;
	using IdentifiableDto = com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto;

	/// <summary>
	/// Objects of this class represents one <code>User</code> <code>Subscription</code>.<br>
	/// 
	/// A subscription is the relation of a user and any identified database object
	/// like a wiki page, dcoument, task item or the project itself.<br>
	/// To know which subscription instance is for which database object a common <code>subjectId</code>
	/// field is used that can be examined with the <code>subjectClass</code> field of this object.<br>
	/// A subscription can be persisted multiple times with different values in the <code>subjectClass</code>
	/// if the <code>subjectId</code> fields are equal. This is used to support one-to-any subscription relation for
	/// composed objects like the task folder (TrackerItem) and the task (TrackerItemItem) themselves, or the folder (Folder) and
	/// the document itself (Artifact).
	/// 
	/// </summary>
	[Serializable]
	public class SubscriptionDto : BaseDto
	{
		private IdentifiableDto subject;
		private UserDto subscriber;
		private RoleDto subscriberRole;
		private Setting readEventSetting;
		private Setting writeEventSetting;

		public virtual IdentifiableDto Subject
		{
			get
			{
				return subject;
			}
			set
			{
				this.subject = value;
			}
		}


		public virtual UserDto Subscriber
		{
			get
			{
				return subscriber;
			}
			set
			{
				this.subscriber = value;
			}
		}


		public virtual RoleDto SubscriberRole
		{
			get
			{
				return subscriberRole;
			}
			set
			{
				this.subscriberRole = value;
			}
		}


		public virtual Setting ReadEventSetting
		{
			get
			{
				return readEventSetting;
			}
			set
			{
				this.readEventSetting = value;
			}
		}


		public virtual Setting WriteEventSetting
		{
			get
			{
				return writeEventSetting;
			}
			set
			{
				this.writeEventSetting = value;
			}
		}


		/// <summary>
		/// Subject must be set. A null setting prints as "&lt;unset&gt;", which keeps an unset
		/// setting distinct from false.
		/// </summary>
		public override string ToString()
		{
			return Subject.ToString() + " by " + Subscriber + " - READ:" + (ReadEventSetting != null ? ReadEventSetting.Subscribed.ToString() : "<unset>") + " WRITE:" + (WriteEventSetting != null ? WriteEventSetting.Subscribed.ToString() : "<unset>");
		}

		/// <summary>
		/// Information about certain notification settings.
		/// 
		/// </summary>
		[Serializable]
		public class Setting
		{
			private bool subscribed;
			private bool editable;

			public virtual bool Subscribed
			{
				get
				{
					return subscribed;
				}
				set
				{
					this.subscribed = value;
				}
			}


			public virtual bool Editable
			{
				get
				{
					return editable;
				}
				set
				{
					this.editable = value;
				}
			}

		}
	}
}
