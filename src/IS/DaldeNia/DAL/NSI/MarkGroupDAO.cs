using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Domain.NSI.CarReferences;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Доступ к группам марок
    /// </summary>
    public class MarkGroupDAO : AbstractDAO<MarkGroup>
    {
        public MarkGroupDAO(UnitOfWorkBase unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Группы марок, прочитанные последним построением дерева
        /// </summary>
        public static List<MarkGroup> staticList = new List<MarkGroup>();

        /// <summary>
        /// Дерево групп марок с действующими наименованиями машин инспекции в листьях
        /// </summary>
        public List<MarkGroupTreeNode> GetMarkGroupTree(long inspectorate_Id)
        {
            return GetMarkGroupTree(inspectorate_Id, true, null, true);
        }

        /// <summary>
        /// Дерево групп марок (с наименованиями машин инспекции inspectorate_Id в листьях, если withCarNames), начиная с группы root_Id (null - все); onlyActive - только действующие наименования
        /// </summary>
        public List<MarkGroupTreeNode> GetMarkGroupTree(long inspectorate_Id, bool withCarNames, long? root_Id, bool onlyActive)
        {
            var groups = _unitOfWork.DbSet<MarkGroup>().ToList();
            foreach (var group in groups)
            {
                group.ChildMarkGroupString = string.Join(",", groups.Where(x => x.Parent_Id == group.Id).Select(x => x.Id));
            }
            staticList = groups;
            var carNames = _unitOfWork.DbSet<CarName>().Where(x => x.Inspectorate_Id == inspectorate_Id && (x.IsActive || !onlyActive)).OrderBy(x => x.Name).ToList();
            if (root_Id.HasValue)
            {
                var ids = new List<long> { root_Id.Value };
                for (var i = 0; i < ids.Count; i++)
                {
                    ids.AddRange(groups.Where(x => x.Parent_Id == ids[i]).Select(x => x.Id));
                }
                groups = groups.Where(x => ids.Contains(x.Id)).ToList();
            }
            var tree = groups.Select(x => new MarkGroupTreeNode { Id = x.Id, ParentId = x.Parent_Id, Name = x.Name, Type = MarkGroupType.Dynamic, ChildMarkGroupString = x.ChildMarkGroupString, IsHasCarName = carNames.Any(y => y.MarkGroup_Id == x.Id) }).ToList();
            if (withCarNames)
            {
                tree.AddRange(carNames.Where(x => groups.Any(y => y.Id == x.MarkGroup_Id))
                    .Select(x => new MarkGroupTreeNode { Id = x.Id, ParentId = x.MarkGroup_Id, Name = x.Name, Type = MarkGroupType.Group }));
            }
            return tree;
        }

        /// <summary>
        /// Группа по ключу
        /// </summary>
        public MarkGroup GetByIdWithoutItems(long id)
        {
            return GetById(id);
        }

        /// <summary>
        /// Группа из прочитанного списка по ключу
        /// </summary>
        public static MarkGroup GetFromStaticList(long id)
        {
            return staticList.Single(x => x.Id == id);
        }

        /// <summary>
        /// Ключ группы первого уровня (дочерней к корневой), в которую входит группа
        /// </summary>
        public static long GetLevel1MarkGroup(long markGroup_Id)
        {
            var group = GetFromStaticList(markGroup_Id);
            while (group.Parent_Id.HasValue && group.Parent_Id != MarkGroupConsts.Main)
            {
                group = GetFromStaticList(group.Parent_Id.Value);
            }
            return group.Id;
        }
    }
}
