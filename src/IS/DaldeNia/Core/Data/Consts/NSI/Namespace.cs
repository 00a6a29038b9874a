namespace IS.DaldeNia.Core.Data.Consts.NSI
{
}
