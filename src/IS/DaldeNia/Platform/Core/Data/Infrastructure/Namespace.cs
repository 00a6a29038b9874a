namespace IS.DaldeNia.Platform.Core.Data.Infrastructure
{
}
