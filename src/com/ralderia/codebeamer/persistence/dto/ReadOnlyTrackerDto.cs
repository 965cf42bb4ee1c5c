/*
 * Tracker DTO that refuses changes after it has been built. Its state comes from the TrackerDto
 * passed to the copy constructor. Every setter overridden here throws NotSupportedException, and
 * the message names the rejected method. Clone is the way to get a changeable copy.
 */
namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using com.ralderia.codebeamer.persistence.dto.@base;


	/// <summary>
	/// Read-only tracker DTO.
	/// </summary>
	[Serializable]
	public class ReadOnlyTrackerDto : TrackerDto, ReadOnlyDto, System.ICloneable {

		/// <summary>
		/// Create a read-only copy of a tracker.
		/// </summary>
		/// <param name="tracker"> the tracker to be copied </param>
		public ReadOnlyTrackerDto(TrackerDto tracker) : base(tracker) {
		}

		/// <summary>
		/// Default constructor should be used only by Hibernate.
		/// </summary>
		public ReadOnlyTrackerDto() {
		}

		/// <summary>
		/// Returns a plain TrackerDto rather than a ReadOnlyTrackerDto, so the copy accepts the
		/// setters blocked below.
		/// </summary>
		public override Object Clone() {
			return new TrackerDto(this);
		}

		/// <summary>
		/// Throwing rather than ignoring the call makes a write to a read-only tracker fail at the
		/// call site instead of being silently lost. Base setters that are not overridden here keep
		/// working.
		/// </summary>
		public override void setId(int? id) {
			throw new System.NotSupportedException("ReadOnlyTrackerDto.setId()");
		}

		public override void setName(String name) {
			throw new System.NotSupportedException("ReadOnlyTrackerDto.setName()");
		}

		public override void setDescription(String details) {
			throw new System.NotSupportedException("ReadOnlyTrackerDto.setDescription()");
		}

		public override void setDescriptionFormat(String descriptionFormat) {
		 throw new System.NotSupportedException("ReadOnlyTrackerDto.setDescriptionFormat()");
		}

		public override void setCreatedAt(DateTime? createdAt) {
			throw new System.NotSupportedException("ReadOnlyTrackerDto.setCreatedAt()");
		}

		public override void setCreatedBy(UserDto createdByUser) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setCreatedBy()");
		}

		public override void setKeyName(String keyName) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setKeyName()");
		}

		public override void setOldAfterDays(int? oldAfterDays) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setOldAfterDays()");
		}

		/// <summary>
		/// Blocking the project and type setters keeps a shared read-only tracker from being moved
		/// or retyped by one caller while others hold it.
		/// </summary>
		public override void setProject(ProjectDto project) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setProject()");
		}

		public override void setReadable(bool readable) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setReadable()");
		}

		public override void setTemplateId(int? templateId) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setTemplateId()");
		}

		public override void setType(TrackerTypeDto type) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setType()");
		}

		/// <summary>
		/// The flag setters are blocked too, so the workflow, visibility and access flags stay as
		/// copied.
		/// </summary>
		public override void setUsingWorkflow(bool workflowActive) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setUsingWorkflow()");
		}

		public override void setVisible(bool visible) {
		  throw new System.NotSupportedException("ReadOnlyTrackerDto.setVisible()");
		}

		public override void setWritable(bool writable) {
			throw new System.NotSupportedException("ReadOnlyTrackerDto.setWritable()");
		}
	}
}
