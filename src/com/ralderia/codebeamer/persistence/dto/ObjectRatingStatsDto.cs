using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// Rating of a single entity.
    /// </summary>
    [Serializable]
    public class ObjectRatingStatsDto : ReferenceDto {

        /// <summary>
        /// Both counters stay at zero until set, which AverageRating treats as "no ratings".
        /// </summary>
        private long numberOfRatings;
        private long ratingTotal;

        public virtual int? EntityTypeId {
            get {
                return this.TypeId;
            }
        }

        public virtual int? EntityId {
            get {
                return getId();
            }
        }

        public virtual object ReferencedObject {
            get {
                return this.Dto;
            }
        }

        /// <summary>
        /// the number of persisted votes for a specific WikiPageDto dto
        /// </summary>
        /// <returns></returns>
        public virtual long NumberOfRatings {
            get {
                return numberOfRatings;
            }
            set {
                numberOfRatings = value;
            }
        }

        /// <summary>
        /// the total points of the persisted votes for a specific WikiPageDto dto
        /// </summary>
        /// <returns></returns>
        public virtual long RatingTotal {
            get {
                return ratingTotal;
            }
            set {
                ratingTotal = value;
            }
        }

        /// <summary>
        /// Rating of this object in the average in a float number in [0, Rating.MAX_VALUE].
        /// </summary>
        /// <returns>floating point number in the tenth.</returns>
        public virtual double AverageRating {
            // Rounded to one decimal place. Example: total 17 over 4 ratings is 4.25, which
            // becomes 4.2, because Math.Round uses banker's rounding on 42.5.
            get {
                // Guards the division, so an object with no votes reports 0 instead of NaN.
                if (numberOfRatings == 0) {
                    return 0;
                }

                // The cast to double keeps the fraction that long division would drop.
                double rating = (((double) ratingTotal) / numberOfRatings);
                rating = Math.Round(rating * 10) / 10; // N.M
                return rating;
            }
        }

        public override String ToString() {
            return "ObjectRatingStatsDto[" + base.ToString() + ", averageRating=" + AverageRating +
                ", numberOfRatings=" + numberOfRatings + "]";
        }
    }
}
