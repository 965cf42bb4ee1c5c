/*
 * Describes one event in a tracker item's history. It holds a type code, a time, the submitter as
 * id, name and object, and the item itself. Clone returns a shallow copy.
 */
namespace com.ralderia.codebeamer.persistence.dto {
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

[System.Serializable]
public class TrackerItemHistoryEventDto : ICloneable, BaseDto {

  /// <summary>
  /// Type codes 0 to 6 meant for EventType. That property is a nullable int, so it accepts null and
  /// values outside this set.
  /// </summary>
  public const int ITEM_CREATE = 0;
  public const int ITEM_COMMENT = 1;
  public const int ITEM_HISTORY = 2;
  public const int ITEM_ATTACHMENT = 3;
  public const int ITEM_SCM_COMMIT = 4;
  public const int ITEM_ASSOCIATION = 5;
  public const int ITEM_CLOSE = 6;

    private Nullable<int> taskId;
    private Nullable<int> eventType;
    private Nullable<DateTime> submittedAt = null;
    /// <summary>
    /// SubmitterId, SubmitterName and Submitter are separate fields, and setting one does not
    /// update the others.
    /// </summary>
    private Nullable<int> submitterId;
    private string submitterName;
    private UserDto submitter;
    private TrackerItemDto trackerItem;

    public virtual Nullable<int> EventType {
        get {
            return this.eventType;
        }
        set {
            this.eventType = value;
        }
    }

    public virtual DateTime? SubmittedAt {
        get {
            return submittedAt;
        }
        set {
            this.submittedAt = value;
        }
    }

    public virtual Nullable<int> SubmitterId {
        get {
            return submitterId;
        }
        set {
            this.submitterId = value;
        }
    }

    public virtual Nullable<int> TaskId {
        get {
            return taskId;
        }
        set {
            this.taskId = value;
        }
    }

    public virtual UserDto Submitter {
        get {
            return submitter;
        }
        set {
            this.submitter = value;
        }
    }

    public virtual TrackerItemDto TrackerItem {
        get {
            return trackerItem;
        }
        set {
            this.trackerItem = value;
        }
    }

    public virtual string SubmitterName {
        get {
            return submitterName;
        }
        set {
            this.submitterName = value;
        }
    }

    public virtual object Clone() {
        try {
            // MemberwiseClone copies the fields, so the clone shares the same UserDto and
            // TrackerItemDto objects with the original, and changes to those objects show in both.
            return MemberwiseClone();
        } catch (Exception) {
        }
        // Reached only if cloning threw, in which case callers get null.
        return null;
    }
}

}
