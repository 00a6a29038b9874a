namespace IS.DaldeNia.DAL.GISGMP { }
