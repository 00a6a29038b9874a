namespace IS.DaldeNia.Core.Data.Resources
{
}
