/*
 * Client aggregate keyed by a Guid, which plans and records point to.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.GasConsumption.Infos;

public class GasConsumptionClient : AggregateRoot<Guid>
{
}
