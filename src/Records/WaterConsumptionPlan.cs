/*
 * Stores a planned water consumption value for one client at a given time, as a soft-deletable,
 * fully audited, tenant-scoped entity that references the client by foreign key.
 */
using Zalvotia.Ics.WaterConsumption.Infos;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.WaterConsumption.Records
{
    /// <summary>
    /// 所属计划
    /// </summary>
    public class WaterConsumptionPlan : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; protected set; }
        public Guid ClientId { get; set; }
        /// <summary>
        /// Ties the Client navigation to the ClientId column, so both describe the same relation.
        /// </summary>
        [ForeignKey("ClientId")]
        public WaterConsumptionClient Client { get; set; }
        public DateTime PlantTime { get; set; }
        public double Value { get; set; }

        protected WaterConsumptionPlan()
        {

        }
        /// <summary>
        /// Both clientId and client are stored as passed; nothing here checks that they match.
        /// </summary>
        public WaterConsumptionPlan(
            Guid id,
            Guid? tenantId,
            Guid clientId,
            WaterConsumptionClient client,
            DateTime plantTime,
            double value
            ) : base(id)
        {
            TenantId= tenantId;
            ClientId= clientId;
            Client= client;
            PlantTime= plantTime;
            Value= value;
        }
    }
}
