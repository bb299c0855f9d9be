/*
 * Storage shape of an active period that AutoMapper fills from ActiveTime.
 */
using System;

namespace DataAccessLayer.Entities
{
    public class ActiveTimeEntity
    {
        public DateTime EntryDate { get; set; }
        public DateTime? ExitDate { get; set; }
    }
}
