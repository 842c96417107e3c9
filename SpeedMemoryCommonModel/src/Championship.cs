/*
 * Plain championship record with an identifier, a name and an active flag.
 */
using System;

namespace SpeedMemory.Common.Model
{
    public class Championship
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
