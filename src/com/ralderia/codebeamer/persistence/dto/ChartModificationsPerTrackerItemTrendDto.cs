/*
 * Pairs an optional date with a long count of modifications; nothing ties or checks the two.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

/**
 * Class ChartModificationsPerTrackerItemTrendDto
 */
[System.Serializable]
public class ChartModificationsPerTrackerItemTrendDto : BaseDto {


    /// <summary>
    /// Null until assigned, so readers must allow entries without a date.
    /// </summary>
    private Nullable<DateTime> date = null;


    private long modifications;

    public virtual Nullable<DateTime> Date {
        get {
            return this.date;
        }
        set {
            this.date = value;
        }
    }

    public virtual long Modifications {
        get {
            return this.modifications;
        }
        set {
            this.modifications = value;
        }
    }
    public ChartModificationsPerTrackerItemTrendDto() {
    }
}

}
