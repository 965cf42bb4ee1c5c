/*
 * Pairs a tracker choice option with a long count, both plain settable values with no checks; the
 * parameterless constructor leaves the option null and the count 0.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

/**
 * Class ChartGanttOptionDto
 */
[System.Serializable]
public class ChartGanttOptionDto : BaseDto {

    private TrackerChoiceOptionDto option;
    private long count;
    public virtual TrackerChoiceOptionDto Option {
        get {
            return this.option;
        }
        set {
            this.option = value;
        }
    }

    public virtual long Count {
        get {
            return this.count;
        }
        set {
            this.count = value;
        }
    }
    public ChartGanttOptionDto() {
    }
}

}
