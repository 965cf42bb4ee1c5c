/*
 * Describes a label with a name, a private flag, its creator, its creation and last-use times, and
 * a popularity count. A private label is shown with a leading "#", and the DisplayName setter
 * parses that prefix back into the name and the flag. Saved labels compare by id and unsaved ones
 * by name.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using org.apache.commons.lang;
using org.apache.commons.lang.builder;
using com.ralderia.codebeamer.persistence.dto.@base;

[System.Serializable]
public class LabelDto : NamedDto, IndexableDto, BaseDto {

    /** prefix for private labels */
    public const string PRIVATE_LABEL_PREFIX = "#";

    private bool privateLabel;
    private UserDto createdBy;
    private Nullable<DateTime> createdAt = null;
    private Nullable<int> popularity;
    private Nullable<DateTime> mostRecentlyUsedAt = null;
    private bool indexed;

    public virtual bool PrivateLabel {
        get {
            return privateLabel;
        }
        set {
            this.privateLabel = value;
        }
    }

    public virtual UserDto CreatedBy {
        get {
            return createdBy;
        }
        set {
            this.createdBy = value;
        }
    }

    public virtual DateTime? CreatedAt {
        get {
            return createdAt;
        }
        set {
            this.createdAt = value;
        }
    }

    public virtual Nullable<int> Popularity {
        get {
            return popularity;
        }
        set {
            this.popularity = value;
        }
    }

    public virtual DateTime? MostRecentlyUsedAt {
        get {
            return mostRecentlyUsedAt;
        }
        set {
            this.mostRecentlyUsedAt = value;
        }
    }

    public virtual string DisplayName {
        get {
            return (privateLabel ? PRIVATE_LABEL_PREFIX : "") + getName();
        }
        set {
            setName(displayNameToRealName(value));
            PrivateLabel = displayNameToPrivateAccess(value);
        }
    }

    public virtual bool isIndexed() {
        return indexed;
    }

    public virtual void setIndexed(bool indexed) {
        this.indexed = indexed;
    }

    public override bool Equals(object obj) {
        if (!(obj is LabelDto)) {
            return false;
        }

        LabelDto other = (LabelDto)obj;


        // When this label has an id, only the ids decide, so an other label without an id is
        // unequal.
        if (getId() != null && other != null) {
            return getId().Equals(other.getId());
        } else if (getId() == null && other != null && other.getId() == null && getName() != null && getName().Equals(other.getName())) {
            return true;
        }

        return false;
    }

    public override int GetHashCode() {
        // Mixes both the name and the id into the hash.
        return new HashCodeBuilder(67, 83).appendSuper(91).append(getName()).append(getId()).toHashCode();
    }

        public override string ToString() {
        return "[" + getId() + "] " + DisplayName;
    }

    public static bool displayNameToPrivateAccess(string displayName) {
        string trimmedDisplayName = StringUtils.trim(displayName);
        // Only a "#" that comes first after trimming counts.
        return (trimmedDisplayName.StartsWith(PRIVATE_LABEL_PREFIX)); //Private Access Id is "#"
    }

    public static string displayNameToRealName(string displayName) {
        string trimmedDisplayName = StringUtils.trim(displayName);
        // Drops only the first character and trims again, so "##x" becomes the name "#x" and "# a"
        // becomes "a".
        return ((displayNameToPrivateAccess(displayName)) ? StringUtils.substring(trimmedDisplayName, 1).Trim() : trimmedDisplayName);
    }
}

}
