/*
 * Contract for running a mail fetch and listing folder paths.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
namespace IxvoLio.Abp.EmailFetching;

public interface IEmailFetcher
{
    Task FetchAsync();

    Task<IEnumerable<string>> GetAllFolderPathsAsync();
}
