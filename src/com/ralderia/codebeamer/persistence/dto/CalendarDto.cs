/*
 * Represents a work calendar artifact that presents itself as a directory. It answers true to
 * Directory, links to the directory listing page and uses the "[DIR:id]" interwiki form, but shows
 * its own calendar icon.
 */
using System;
using com.ralderia.codebeamer.remoting;

namespace com.ralderia.codebeamer.persistence.dto {
    [Serializable]
    public class CalendarDto : ArtifactDto {
        public static readonly int TYPE = ArtifactType.WORK_CALENDAR;

        public CalendarDto() {
            // Every instance starts with the work calendar type id, so isA(DIR) stays false even
            // though Directory answers true.
            TypeId = Integer.valueOf(TYPE);
        }

        public CalendarDto(int? id)
            : this() {
            setId(id);
        }

        public override bool Directory {
            get {
                return true;
            }
        }

        public override string InterwikiLink {
            get {
                return "[DIR:" + this.getId() + "]";
            }
        }

        public override string UrlLink {
            get {
                return "/proj/doc.do?doc_id=" + this.getId();
            }
        }

        public override string IconUrl {
            get {
                return "/images/entity/calendar.gif";
            }
        }
    }
}
