/*
 * Defines a tenant-scoped, fully audited aggregate root for a water consumption client, holding a
 * code, name, current numeric reading, remark and an optional message-center group id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.WaterConsumption.Infos
{
    public class WaterConsumptionClient : FullAuditedAggregateRoot<Guid>,IMultiTenant
    {
        /// <summary>
        /// Protected setter, so the tenant is fixed once the constructor has set it; a null tenant
        /// means the host side in ABP multi-tenancy.
        /// </summary>
        public Guid? TenantId { get; protected set; }
        [Required]
        [MaxLength(WaterConsumptionDbProperties.MaxLength_Name)]
        public string Code { get; set; }
        [Required]
        [MaxLength(WaterConsumptionDbProperties.MaxLength_Name)]
        public string Name { get; set; }
        public double CurrentNum { get; set; }
        [MaxLength(WaterConsumptionDbProperties.MaxLength_Text)]
        public string Remark { get; set; }
        public Guid? MessageCenterGroupId { get; set; }

        /// <summary>
        /// Parameterless constructor kept protected for ORM materialization; application code goes
        /// through the public constructor.
        /// </summary>
        protected WaterConsumptionClient()
        {

        }
        public WaterConsumptionClient(
            Guid id,
            Guid? tenantId,
            string code,
            string name,
            double currentNum,
            string remark,
            Guid? messageCenterGroupId
            ) : base(id)
        {
            TenantId = tenantId;
            Code = code;
            Name = name;
            CurrentNum = currentNum;
            Remark = remark;
            MessageCenterGroupId = messageCenterGroupId;
        }
    }
}
