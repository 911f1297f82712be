/*
 * A placeholder message store, registered as a singleton only when no other store is already
 * registered; saving persists nothing and only logs the message.
 */
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace IxvoLio.Abp.EmailFetching;

/// <summary>
/// 默认的临时实现
/// </summary>
[Dependency(TryRegister = true)]
public class NullEmailMessageStore : IEmailMessageStore, ISingletonDependency
{
    private readonly ILogger<NullEmailMessageStore> _logger;

    public NullEmailMessageStore(ILogger<NullEmailMessageStore> logger)
    {
        _logger = logger;
    }

    public Task SaveAsync(EmailMessage message)
    {
        _logger.LogWarning("USING NullEmailMessageStore!");
        _logger.LogDebug("主题： {Subject}", message.Subject);
        // Names are joined with ";" only when attachments exist, e.g. two files give
        // "a.pdf;b.png".
        if (message.Attachments.Count > 0)
        {
            _logger.LogDebug("附件： {Attachments}", string.Join(";", message.Attachments.Select(p => p.FileName)));
        }
       // Completes synchronously because nothing is written anywhere.
       return Task.CompletedTask;
    }
}
