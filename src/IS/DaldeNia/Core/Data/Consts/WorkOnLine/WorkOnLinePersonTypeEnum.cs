namespace IS.DaldeNia.Core.Data.Consts.WorkOnLine
{
    /// <summary>
    /// Какие лица выбираются (в том числе для работы на линии)
    /// </summary>
    public enum WorkOnLinePersonTypeEnum
    {
        /// <summary>
        /// Физические лица
        /// </summary>
        Physical,

        /// <summary>
        /// Юридические лица
        /// </summary>
        Juridical,

        /// <summary>
        /// Только индивидуальные предприниматели
        /// </summary>
        OnlyIndividualBusinessmen,

        /// <summary>
        /// Лицо, работающее на линии
        /// </summary>
        PersonWorkOnLine
    }
}
