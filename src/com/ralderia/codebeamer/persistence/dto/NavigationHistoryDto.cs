/*
 * Records a user's visit to an entity at a given date. The visited entity's id is stored as the
 * inherited reference id. Its raw entity type is kept in a field of its own, while the inherited
 * TypeId receives a translated type. Equality and hashing use only the user, the raw entity type
 * and the id.
 */
namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using com.ralderia.codebeamer.remoting;
	using ReferenceDto = com.ralderia.codebeamer.persistence.dto.@base.ReferenceDto;
	using EqualsBuilder = org.apache.commons.lang.builder.EqualsBuilder;
	using HashCodeBuilder = org.apache.commons.lang.builder.HashCodeBuilder;



	[Serializable]
	public class NavigationHistoryDto : ReferenceDto {

		/// <summary>
		/// Entity type codes used by this class next to the tracker type ids of TrackerTypeDto.
		/// </summary>
		public const int CONFIG_ITEM = 50;

		public const int REPORT = 51;

		public const int WIKIPAGE = 52;

		public const int CHAT = 53;


		/// <summary>
		/// Boxed type codes that the EntityTypeId setter maps to the requirements type. Contains
		/// matches a boxed int? by value, so 51 and 52 match here.
		/// </summary>
		public static readonly System.Collections.IList ARTIFACTS = System.Collections.ArrayList.ReadOnly(new System.Collections.ArrayList(new int?[]{TrackerTypeDto.REQUIREMENTS, REPORT, WIKIPAGE}));

		private System.Nullable<int> entityTypeId;
		private UserDto user;
		private DateTime? date = null;

		public NavigationHistoryDto() {
		}

		/// <summary>
		/// EntityTypeId is set before EntityId. For example, entityTypeId 51 leaves EntityTypeId at
		/// 51 and sets TypeId to TrackerTypeDto.REQUIREMENTS (5).
		/// </summary>
		public NavigationHistoryDto(UserDto user, System.Nullable<DateTime> date, System.Nullable<int> entityTypeId, System.Nullable<int> entityId) : base(null) {

			User = user;
			Date = date;
			EntityTypeId = entityTypeId;
			EntityId = entityId;
		}


		public virtual UserDto User {
			get {
				return user;
			}
			set {
				this.user = value;
			}
		}


		public virtual DateTime? Date {
			get {
				return date;
			}
			set {
				this.date = value;
			}
		}

		public virtual int? EntityTypeId {
			get {
				return entityTypeId;
			}
			set {

				// The raw entity type is kept as given, while the reference type id is translated:
				// config items map to tracker items, the artifact types to the requirements type, and
				// anything else passes through unchanged.
				int? type = value;

				if (value != null)
				{
					if (CONFIG_ITEM.Equals(value))
					{
						type = GroupType.TRACKER_ITEM;
					}
					else if (ARTIFACTS.Contains(value))
					{
						type = TrackerTypeDto.REQUIREMENTS;
					}
				}

				TypeId = type;
				this.entityTypeId = value;
			}
		}

		/// <summary>
		/// Reads and writes the inherited id, so the entity id and the reference id are the same
		/// value.
		/// </summary>
		public virtual int? EntityId {
			get {
				return getId();
			}
			set {
				this.setId(value);
			}
		}

		public override bool Equals(Object item) {

			if (item == this)
			{
			  return true;
			}

			if (!(item is NavigationHistoryDto))
			{
			  return false;
			}

			NavigationHistoryDto obj = (NavigationHistoryDto) item;

			// Date is not compared, so visits to the same entity by the same user at different
			// times are equal.
			return (new EqualsBuilder()).append(User, obj.User).append(entityTypeId, obj.entityTypeId).append(getId(), obj.getId()).isEquals();
		}

		public override int GetHashCode() {
			// Uses the same three fields as Equals, so equal objects hash alike.
			return (new HashCodeBuilder(77, 91)).appendSuper(55).append(user).append(entityTypeId).append(getId()).toHashCode();
		}
	}
}
