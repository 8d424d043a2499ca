/*
 * Pairs an entry's Guid with its Name; equality and hashing use only Guid, so same-Guid instances
 * with different names compare equal.
 */
using System;

namespace PeldeDex.Common.DTO
{
    public class EntryGuidAndName : IEquatable<EntryGuidAndName>
    {
        public String Guid { get; set; }
        public String Name { get; set; }

        public override string ToString()
        {
            return $"{Name} - {Guid}";
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EntryGuidAndName);
        }

        public bool Equals(EntryGuidAndName other)
        {
            return Guid == other?.Guid;
        }

        public override int GetHashCode()
        {
            // A null Guid hashes to 0, consistent with Equals treating two null Guids as equal.
            return Guid?.GetHashCode() ?? 0;
        }
    }
}
