/*
 * A placeholder email fetcher, registered as a singleton only when no other fetcher is already
 * registered; it fetches nothing and only warns that it is in use.
 */
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
namespace IxvoLio.Abp.EmailFetching;

/// <summary>
/// 空邮件处理程序
/// </summary>
[Dependency(TryRegister = true)]
public class NullEmailFetcher : IEmailFetcher, ISingletonDependency
{
    private readonly ILogger<NullEmailFetcher> _logger;
    public NullEmailFetcher(ILogger<NullEmailFetcher> logger)
    {
        _logger = logger;
    }

    public Task FetchAsync()
    {
        // The warning is written on every call, so logs show that no real fetching happens.
        _logger.LogWarning("USING NullEmailFetcher!");
        return Task.CompletedTask;
    }

    /// <summary>
    /// Returns a new empty list rather than null, so callers can enumerate folders safely.
    /// </summary>
    public Task<IEnumerable<string>> GetAllFolderPathsAsync()
    {
        //不支持
        return Task.FromResult<IEnumerable<string>>(new List<string>());
    }
}
