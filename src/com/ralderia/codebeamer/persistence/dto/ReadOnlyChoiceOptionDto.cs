namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using com.ralderia.codebeamer.persistence.dto.@base;

	/// <summary>
	/// Read-only enumeration DTO.
	/// </summary>
	[Serializable]
	public class ReadOnlyChoiceOptionDto : TrackerChoiceOptionDto, ReadOnlyDto, System.ICloneable {

		/// <summary>
		/// Create a read-only copy of a choice option.
		/// </summary>
		/// <param name="choice"> the choice option to be copied </param>
		public ReadOnlyChoiceOptionDto(TrackerChoiceOptionDto choice) : base(choice) {
		}

		/// <summary>
		/// Default constructor should be used only by Hibernate.
		/// </summary>
		public ReadOnlyChoiceOptionDto() {
		}

		/// <summary>
		/// Cloning yields a plain, writable choice option, which is the way to obtain an editable
		/// copy.
		/// </summary>
		public override Object Clone() {
			return new TrackerChoiceOptionDto(this);
		}

		/// <summary>
		/// All setters throw, so the values copied in by the constructor cannot change afterwards.
		/// </summary>
		public override void setLabelId(int? labelId) {
			throw new System.NotSupportedException("ReadOnlyChoiceOptionDto.setLabelId()");
		}

		public override void setOffset(int? offset) {
			throw new System.NotSupportedException("ReadOnlyChoiceOptionDto.setOffset()");
		}

		public override void setTracker(TrackerDto tracker) {
			throw new System.NotSupportedException("ReadOnlyChoiceOptionDto.setTracker()");
		}

		public override void setVisible(bool visible) {
			throw new System.NotSupportedException("ReadOnlyChoiceOptionDto.setVisible()");
		}

		public override void setName(String name) {
			throw new System.NotSupportedException("ReadOnlyChoiceOptionDto.setName()");
		}

		public override void setId(int? id) {
			throw new System.NotSupportedException("ReadOnlyChoiceOptionDto.setId()");
		}
	}

}
