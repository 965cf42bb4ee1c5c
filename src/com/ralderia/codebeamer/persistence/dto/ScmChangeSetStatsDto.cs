/*
 * Holds change-set counts for several periods: yesterday, today, this week, this month, this year,
 * the last 30 days and all time. Each is an int starting at 0. Nothing here fills the counts or
 * checks that they nest, for example that today does not exceed thisWeek, so the producer owns
 * their consistency.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

/**
 * SCM ChangeSet statistics
 */
[System.Serializable]
public class ScmChangeSetStatsDto:BaseDto{

    /// <summary>
    /// With every count defaulting to 0, an object that was never filled reads as no activity, not
    /// as missing data.
    /// </summary>
    private int yesterday = 0;
    private int today = 0;
    private int thisWeek = 0;
    private int thisMonth = 0;
    private int thisYear = 0;
    private int last30Days = 0;
    /// <summary>
    /// Stored as int like the other counts, so the total is bounded by int range.
    /// </summary>
    private int all = 0;

    /**
     * @return the last30Days
     */
    public virtual int Last30Days {
        get{
            return last30Days;
        }
        set{
            this.last30Days = value;
        }
    }

    /**
     * @return the thisWeek
     */
    public virtual int ThisWeek {
        get{
            return thisWeek;
        }
        set{
            this.thisWeek = value;
        }
    }

    /**
     * @return the yesterday
     */
    public virtual int Yesterday {
        get {
            return yesterday;
        }
        set {
            this.yesterday = value;
        }
    }

    /**
     * @return the all
     */
    public virtual int All {
        get{
            return all;
        }
        set{
            this.all = value;
        }
    }

    /**
     * @return the thisMonth
     */
    public virtual int ThisMonth{
        get{
            return thisMonth;
        }
        set{
            this.thisMonth = value;
        }
    }

    /**
     * @return the thisYear
     */
    public virtual int ThisYear{
        get{
            return thisYear;
        }
        set{
            this.thisYear = value;
        }
    }

    /**
     * @return the today
     */
    public virtual int Today{
        get{
            return today;
        }
        set{
            this.today = value;
        }
    }


}

}
