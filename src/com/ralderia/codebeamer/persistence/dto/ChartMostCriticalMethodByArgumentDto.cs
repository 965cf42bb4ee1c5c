/*
 * Adds a long arguments count to the inherited ChartAbstractMostCriticalMethodDto data; it starts
 * at 0 and is stored as given.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

/**
 * Class ChartMostCriticalMethodByArgumentDto
 */
[System.Serializable]
public class ChartMostCriticalMethodByArgumentDto : ChartAbstractMostCriticalMethodDto {

    private long arguments;

    public virtual long Arguments {
        get {
            return this.arguments;
        }
        set {
            this.arguments = value;
        }
    }
    public ChartMostCriticalMethodByArgumentDto() {
    }
}

}
