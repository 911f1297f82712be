/*
 * Contract for saving one email message, awaited by callers.
 */
using System.Threading.Tasks;
namespace IxvoLio.Abp.EmailFetching;

public interface IEmailMessageStore
{
    Task SaveAsync(EmailMessage message);
}
