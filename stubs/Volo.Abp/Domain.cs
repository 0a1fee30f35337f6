// Stand-in for ABP (Volo.Abp), not served here.
namespace Volo.Abp.Domain.Entities;

public abstract class AggregateRoot<TKey>
{
    /// <summary>
    /// Only Id here; ABP's AggregateRoot also carries ExtraProperties and ConcurrencyStamp.
    /// </summary>
    public virtual TKey Id { get; protected set; }
}
