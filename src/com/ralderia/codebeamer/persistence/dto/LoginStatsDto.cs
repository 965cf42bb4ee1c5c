/*
 * Extends the event statistics entry with a nullable maximum concurrent count, kept under the name
 * MaxConcurent.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class LoginStatsDto : EventStatsDto {
        private int? maxConcurent;

        public virtual int? MaxConcurent {
            get {
                return maxConcurent;
            }
            set {
                this.maxConcurent = value;
            }
        }
    }
}
