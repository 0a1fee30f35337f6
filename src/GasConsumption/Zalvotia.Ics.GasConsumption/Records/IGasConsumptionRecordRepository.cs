/*
 * Repository contract for records, whose WithDetailsAsync loads each record's Client.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.GasConsumption.Records;

public interface IGasConsumptionRecordRepository : IRepository<GasConsumptionRecord, Guid>
{
}
