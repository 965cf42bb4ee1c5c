/*
 * A comment whose artifact is exposed as a wiki page, with a wiki-style link to that page.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

[System.Serializable]
public class WikiPageCommentDto:ArtifactCommentDto {

    public virtual WikiPageDto WikiPage{
        get {
            ArtifactDto artifact = this.Artifact;
            // Yields null instead of throwing when the artifact is missing or is not a wiki page.
            return artifact is WikiPageDto ? (WikiPageDto)artifact : null;
        }
        set {
            this.Artifact = value;
        }
    }

    public override string InterwikiLink {
        get {
            // An artifact with id 5 gives "[WIKIPAGE:5] comment".
            return "[WIKIPAGE:" + this.Artifact.getId() + "] comment";
        }
    }

    public WikiPageCommentDto() {
    }

    /// <summary>
    /// Copies the source comment through the base constructor.
    /// </summary>
    public WikiPageCommentDto(ArtifactCommentDto comment):base(comment) {
    }    

}

}
