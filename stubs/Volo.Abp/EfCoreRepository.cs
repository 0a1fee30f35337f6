// Stand-in for ABP (Volo.Abp), not served here.
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    private readonly IDbContextProvider<TDbContext> _dbContextProvider;

    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    public async Task<TEntity> InsertAsync(TEntity entity)
    {
        var dbContext = await _dbContextProvider.GetDbContextAsync();
        dbContext.Set<TEntity>().Add(entity);
        // The stand-in has no unit of work, so each insert is saved at once.
        await dbContext.SaveChangesAsync();
        return entity;
    }

    public async Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return (await _dbContextProvider.GetDbContextAsync()).Set<TEntity>();
    }

    /// <summary>
    /// Unlike ABP, no configured default details are applied in this stub.
    /// </summary>
    public virtual Task<IQueryable<TEntity>> WithDetailsAsync()
    {
        return GetQueryableAsync();
    }
}
