namespace IS.DaldeNia.Core.Data.Consts.Registration
{
}
