namespace IS.DaldeNia.Platform.BLL
{
}
