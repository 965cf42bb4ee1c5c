/*
 * Holds a severity name together with a long count and a long age. All three are plain settable
 * values, the name starting null and the numbers at 0. No checks are made on sign or range.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using com.ralderia.codebeamer.persistence.dto.@base;
using System;

/**
 * Class ChartTrackerItemsBySeverityDto
 */
[System.Serializable]
public class ChartTrackerItemsBySeverityDto : BaseDto {

    private string severityName;

    private long severityCount;
    /// <summary>
    /// Kept exactly as given; no unit or reference point is fixed here.
    /// </summary>
    private long age;
    public virtual string SeverityName {
        get {
            return this.severityName;
        }
        set {
            this.severityName = value;
        }
    }

    public virtual long SeverityCount {
        get {
            return this.severityCount;
        }
        set {
            this.severityCount = value;
        }
    }

    public virtual long Age {
        get {
            return this.age;
        }
        set {
            this.age = value;
        }
    }
    public ChartTrackerItemsBySeverityDto() {
    }
}

}
