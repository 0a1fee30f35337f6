/*
 * Record aggregate tied to a client by ClientId, with Client filled only when details are
 * included.
 */
using System;
using Zalvotia.Ics.GasConsumption.Infos;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.GasConsumption.Records;

public class GasConsumptionRecord : AggregateRoot<Guid>
{
    public Guid ClientId { get; set; }

    public GasConsumptionClient Client { get; set; }
}
