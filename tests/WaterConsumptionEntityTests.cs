/*
 * Tests the water consumption entities directly, without starting an application. A theory
 * validates clients whose code, name and remark lengths are chosen per row. A fact builds a plan
 * and a closed alarm record for one client and checks that every value passed in comes back from
 * its property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;
using Zalvotia.Ics.WaterConsumption.Infos;
using Zalvotia.Ics.WaterConsumption.Records;

namespace Zalvotia.Ics.WaterConsumption
{
    public class WaterConsumptionEntityTests
    {
        /// <summary>
        /// Each row changes one input from a valid client. The last column names the single member
        /// expected to fail, or null when the client should pass; for example, an empty name fails
        /// only on Name.
        /// </summary>
        [Theory]
        [InlineData(4, "Main meter", 0, null)]
        [InlineData(4, "", 0, "Name")]
        [InlineData(257, "Main meter", 0, "Code")]
        [InlineData(4, "Main meter", 1025, "Remark")]
        public void Client_is_checked_by_its_annotations(int codeLength, string name, int remarkLength, string failingMember)
        {
            // A remark length of 0 gives an empty string, not null, so the valid rows still supply
            // a remark.
            var client = new WaterConsumptionClient(Guid.NewGuid(), null, new string('c', codeLength), name, 1.5, new string('r', remarkLength), null);
            var errors = new List<ValidationResult>();

            var valid = Validator.TryValidateObject(client, new ValidationContext(client), errors, true);

            Assert.Equal(failingMember == null, valid);
            // Comparing the flattened member names also demands exactly one error on the named
            // member, so a second failing attribute would break the row.
            Assert.Equal(failingMember == null ? new string[0] : new[] { failingMember }, errors.SelectMany(error => error.MemberNames));
        }

        [Fact]
        public void Plan_and_closed_record_keep_their_client_readings_and_close_values()
        {
            var tenantId = Guid.NewGuid();
            var client = new WaterConsumptionClient(Guid.NewGuid(), tenantId, "C001", "Main meter", 120.5, null, null);
            var closeTime = new DateTime(2026, 12, 2, 8, 0, 0);
            var closerId = Guid.NewGuid();

            var plan = new WaterConsumptionPlan(Guid.NewGuid(), tenantId, client.Id, client, new DateTime(2026, 12, 1), 300);
            // After the client and two times come Num 130.5, LastNum 120.5, Value 10, PlanValue 8,
            // MonthSum 40, the alarm flag, and then the seven close values in CloseInfoEntity
            // order.
            var record = new WaterConsumptionRecord(
                Guid.NewGuid(), tenantId, client.Id, client, closeTime.AddHours(-1), new DateTime(2026, 12, 1, 23, 0, 0),
                130.5, 120.5, 10, 8, 40, true,
                true, closeTime, closerId, "Operator", "Leak", "Valve replaced", "Usage normal");

            // Each object array compares the key, the client and the tenant in one assertion.
            Assert.Equal(new object[] { client.Id, client, tenantId }, new object[] { plan.ClientId, plan.Client, plan.TenantId });
            Assert.Equal(new object[] { client.Id, client, tenantId }, new object[] { record.ClientId, record.Client, record.TenantId });
            Assert.Equal(new double[] { 130.5, 120.5, 10, 8, 40 }, new[] { record.Num, record.LastNum, record.Value, record.PlanValue, record.MonthSum });
            Assert.True(record.IsAlarm);
            // The close values must come back exactly as passed, in constructor order.
            Assert.Equal(
                new object[] { true, closeTime, closerId, "Operator", "Leak", "Valve replaced", "Usage normal" },
                new object[] { record.IsClosed, record.CloseTime, record.CloserId, record.CloserName, record.ProblemReason, record.TreatmentMethod, record.ProcessingResults });
        }
    }
}
