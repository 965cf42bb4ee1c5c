namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using NamedDto = com.ralderia.codebeamer.persistence.dto.@base.NamedDto;


	/// <summary>
	/// Tracker type with fixed ids; ids from CONFIG_ITEMS upward denote CMDB categories, lower ids
	/// plain trackers.
	/// </summary>
	[Serializable]
	public class TrackerTypeDto : NamedDto {

		/// <summary>
		/// General tracker type. </summary>
		public const int GENERAL = 1;

		/// <summary>
		/// Bug tracker type. </summary>
		public const int BUG = 2;

		/// <summary>
		/// Change tracker type. </summary>
		public const int CHANGE = 3;

		/// <summary>
		/// Quality Assurance tracker type. </summary>
		public const int QA = 4;

		/// <summary>
		/// Requirement Management tracker type. </summary>
		public const int REQUIREMENTS = 5;

		/// <summary>
		/// Task tracker type. </summary>
		public const int TASK = 6;

		/// <summary>
		/// Type id of CMDB tracker. </summary>
		public const int CONFIG_ITEMS = 101;


		/// <summary>
		/// Decides if the given tracker type is a plain tracker </summary>
		/// <param name="type"> the tracker type to be checked </param>
		public static bool isTrackerType(TrackerTypeDto type) {
			// A type with null id is neither a plain tracker nor a category, so both checks return
			// false for it.
			return type != null && type.getId() != null && type.getId().Value < CONFIG_ITEMS;
		}


		/// <summary>
		/// Decides if the given tracker type is a CMDB category </summary>
		/// <param name="type"> the tracker type to be checked </param>
		public static bool isCategoryType(TrackerTypeDto type) {
			return type != null && type.getId() != null && type.getId().Value >= CONFIG_ITEMS;
		}


		/// <summary>
		/// Decides if the given tracker type is a CMDB category (cmdb true) or a plain tracker (cmdb false) </summary>
		public static bool isA(TrackerTypeDto type, bool cmdb) {
			// Picks the check by flag; a null type or id gives false either way.
			return cmdb ? isCategoryType(type) : isTrackerType(type);
		}
	}
}
