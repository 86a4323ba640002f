/*
 * Base class for keyed entities that carry close details: a closed flag, the close time, the
 * closer's id and name, and three free-text handling notes. Subclasses pass every value through
 * the protected full constructor. That constructor forwards the key to the base entity and copies
 * each value as given, while the parameterless one leaves all of them at their defaults.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.AlarmClose.Infos
{
    /// <summary>
    /// An entity that an alarm can be closed on, with who closed it, when, and the handling notes.
    /// </summary>
    public abstract class CloseInfoEntity<TKey> : Entity<TKey>
    {
        public bool IsClosed { get; set; }
        public DateTime? CloseTime { get; set; }
        public Guid? CloserId { get; set; }
        public string CloserName { get; set; }
        public string ProblemReason { get; set; }
        public string TreatmentMethod { get; set; }
        public string ProcessingResults { get; set; }

        /// <summary>
        /// Leaves the key and every close field at its default: false for IsClosed, null for the
        /// rest.
        /// </summary>
        protected CloseInfoEntity()
        {

        }
        /// <summary>
        /// Stores each argument unchanged, with no checks between the flag, the time and the closer
        /// values.
        /// </summary>
        protected CloseInfoEntity(
            TKey id,
            bool isClosed,
            DateTime? closeTime,
            Guid? closerId,
            string closerName,
            string problemReason,
            string treatmentMethod,
            string processingResults
            ) : base(id)
        {
            IsClosed = isClosed;
            CloseTime = closeTime;
            CloserId = closerId;
            CloserName = closerName;
            ProblemReason = problemReason;
            TreatmentMethod = treatmentMethod;
            ProcessingResults = processingResults;
        }
    }
}
