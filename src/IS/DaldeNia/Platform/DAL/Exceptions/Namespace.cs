namespace IS.DaldeNia.Platform.DAL.Exceptions
{
}
