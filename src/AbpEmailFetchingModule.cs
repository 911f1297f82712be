/*
 * ABP startup module that the example and tests build their application from.
 */
using Volo.Abp.Modularity;
namespace IxvoLio.Abp.EmailFetching;

public class AbpEmailFetchingModule : AbpModule
{
}
