namespace IS.DaldeNia.DAL.EPGU { }
