/*
 * Repository contract for clients, adding no members to the generic one.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.GasConsumption.Infos;

public interface IGasConsumptionClientRepository : IRepository<GasConsumptionClient, Guid>
{
}
