/*
 * Holds one period a customer is active; a null ExitDate leaves it open.
 */
using System;

namespace BusinessEntities
{
    public class ActiveTime
    {
        public DateTime EntryDate { get; set; }
        public DateTime? ExitDate { get; set; }
    }
}
