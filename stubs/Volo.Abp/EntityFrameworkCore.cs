// Stand-in for ABP (Volo.Abp), not served here.
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.EntityFrameworkCore;

public interface IEfCoreDbContext
{
    DbSet<TEntity> Set<TEntity>()
        where TEntity : class;

    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}

public abstract class AbpDbContext<TDbContext> : DbContext, IEfCoreDbContext
    where TDbContext : DbContext
{
    protected AbpDbContext(DbContextOptions<TDbContext> options)
        : base(options)
    {
    }
}

public interface IDbContextProvider<TDbContext>
{
    Task<TDbContext> GetDbContextAsync();
}

public class DbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
{
    private readonly TDbContext _dbContext;

    public DbContextProvider(TDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// This stub hands back the context injected into its scope, whereas ABP's provider takes the
    /// context from the current unit of work.
    /// </summary>
    public Task<TDbContext> GetDbContextAsync()
    {
        return Task.FromResult(_dbContext);
    }
}

public class AbpDbContextRegistrationOptions
{
    internal IServiceCollection Services { get; init; }

    public void AddRepository<TEntity, TRepository>()
    {
        foreach (var repositoryInterface in typeof(TRepository).GetInterfaces())
        {
            Services.AddTransient(repositoryInterface, typeof(TRepository));
        }
    }
}

public class AbpEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddTransient(typeof(IDbContextProvider<>), typeof(DbContextProvider<>));
    }
}
