/*
 * Names a forum type and adds nothing to the named base.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class ForumTypeDto : NamedDto {
    }
}
