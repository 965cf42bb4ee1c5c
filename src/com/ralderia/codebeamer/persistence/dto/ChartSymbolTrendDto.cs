/*
 * Records, for an optional date, counts of classes, methods, functions and inheritances, each
 * paired with a Diff value. Every value is a plain field set from outside. Nothing here computes a
 * Diff from its count or checks that the two agree, so whoever fills the object must keep them
 * consistent. All counts start at 0 and the date at null.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

/**
 * Class ChartSymbolTrendDto
 */
[System.Serializable]
public class ChartSymbolTrendDto : BaseDto {


    /// <summary>
    /// Null until set, so readers must allow entries without a date.
    /// </summary>
    private Nullable<DateTime> date = null;

    private long classes;
    /// <summary>
    /// Stored independently of classes; the same holds for every other Diff field below.
    /// </summary>
    private long classesDiff;

    private long methods;
    private long methodsDiff;

    private long functions;
    private long functionsDiff;

    private long inheritances;
    private long inheritancesDiff;

    public virtual Nullable<DateTime> Date {
        get {
            return this.date;
        }
        set {
            this.date = value;
        }
    }

    public virtual long Classes {
        get {
            return this.classes;
        }
        set {
            this.classes = value;
        }
    }

    public virtual long ClassesDiff {
        get {
            return this.classesDiff;
        }
        set {
            this.classesDiff = value;
        }
    }

    public virtual long Methods {
        get {
            return this.methods;
        }
        set {
            this.methods = value;
        }
    }

    public virtual long MethodsDiff {
        get {
            return this.methodsDiff;
        }
        set {
            this.methodsDiff = value;
        }
    }

    public virtual long Functions {
        get {
            return this.functions;
        }
        set {
            this.functions = value;
        }
    }

    public virtual long FunctionsDiff {
        get {
            return this.functionsDiff;
        }
        set {
            this.functionsDiff = value;
        }
    }

    public virtual long Inheritances {
        get {
            return this.inheritances;
        }
        set {
            this.inheritances = value;
        }
    }

    public virtual long InheritancesDiff {
        get {
            return this.inheritancesDiff;
        }
        set {
            this.inheritancesDiff = value;
        }
    }
    public ChartSymbolTrendDto() {
    }
}

}
