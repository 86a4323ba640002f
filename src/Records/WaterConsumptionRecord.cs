/*
 * Holds one consumption reading for a client: the reading time, the current and previous readings,
 * usage, plan value, monthly sum and an alarm flag. It takes its closing details from
 * CloseInfoEntity, whose constructor receives the close state, the closer and the handling texts.
 * It implements creation time and multi-tenancy itself rather than through a full-audit base. All
 * values, including usage and the alarm flag, are stored as supplied; none are computed here.
 */
using Zalvotia.Ics.AlarmClose.Infos;
using Zalvotia.Ics.WaterConsumption.Infos;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.WaterConsumption.Records
{
    //方便排序查询，采用时间查询策略会方便很多
    public class WaterConsumptionRecord : CloseInfoEntity<Guid>,IHasCreationTime, IMultiTenant
    {
        /// <summary>
        /// Protected setter: only the constructor assigns the tenant.
        /// </summary>
        public Guid? TenantId { get; protected set; }
        public Guid ClientId { get; set; }
        /// <summary>
        /// Binds the Client navigation to ClientId so both map to one foreign key.
        /// </summary>
        [ForeignKey("ClientId")]
        public WaterConsumptionClient Client { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }
        /// <summary>
        /// 记录
        /// </summary>
        public double Num { get; set; }
        /// <summary>
        /// 上一次记录
        /// </summary>
        public double LastNum { get; set; }
        /// <summary>
        /// 用量
        /// </summary>
        public double Value { get; set; }
        /// <summary>
        /// 计划
        /// </summary>
        public double PlanValue { get; set; }
        /// <summary>
        /// 月度计划
        /// </summary>
        public double MonthSum { get; set; }
        /// <summary>
        /// 是否超标报警
        /// </summary>
        public bool IsAlarm { get; set; }

        /// <summary>
        /// Protected parameterless constructor for ORM materialization.
        /// </summary>
        protected WaterConsumptionRecord()
        {

        }
        /// <summary>
        /// The last seven arguments go straight to the CloseInfoEntity base along with the id; the
        /// remaining ones are assigned below.
        /// </summary>
        public WaterConsumptionRecord(
            Guid id,
            Guid? tenantId,
            Guid clientId,
            WaterConsumptionClient client,
            DateTime creationTime,
            DateTime recordTime,
            double num,
            double lastNum,
            double value,
            double planValue,
            double monthSum,
            bool isAlarm,
            bool isClosed,
            DateTime? closeTime,
            Guid? closerId,
            string closerName,
            string problemReason,
            string treatmentMethod,
            string processingResults
            ) : base(
                id,
                isClosed,
                closeTime,
                closerId,
                closerName,
                problemReason,
                treatmentMethod,
                processingResults
                )
        {
            TenantId = tenantId;
            ClientId = clientId;
            Client = client;
            // CreationTime comes from the caller, so it can differ from the time the row is saved.
            CreationTime = creationTime;
            RecordTime = recordTime;
            Num = num;
            LastNum = lastNum;
            Value = value;
            PlanValue = planValue;
            MonthSum = monthSum;
            IsAlarm = isAlarm;
        }
    }
}
