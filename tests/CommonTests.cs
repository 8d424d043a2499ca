/*
 * Checks that EntryGuidAndName equality rests on Guid alone: Name is ignored, null is unequal, and
 * a hash set keeps one entry per Guid, so the hash must follow Guid too.
 */
using System.Collections.Generic;
using PeldeDex.Common.DTO;
using Xunit;

public class CommonTests
{
    [Fact]
    public void EntriesAreEqualByGuidAlone()
    {
        var entry = new EntryGuidAndName { Guid = "g1", Name = "Wall" };

        Assert.Equal(entry, new EntryGuidAndName { Guid = "g1", Name = "Other" });
        Assert.NotEqual(entry, new EntryGuidAndName { Guid = "g2", Name = "Wall" });
        Assert.False(entry.Equals(null));
        Assert.Single(new HashSet<EntryGuidAndName> { entry, new EntryGuidAndName { Guid = "g1" } });
    }
}
