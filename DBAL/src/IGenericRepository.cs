/*
 * Declares a generic data-access contract for one entity type: key lookup, filtered and ordered
 * queries, existence checks, inserts, updates and deletes that report success as a bool, and the
 * server clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DBAL
{
    public interface IGenericRepository<TEntity> where TEntity : class
    {
        TEntity GetById(object id);

        /// <summary>
        /// All three parameters are optional, and includes is passed as one string with an empty
        /// default.
        /// </summary>
        IEnumerable<TEntity> Get(Expression<Func<TEntity, bool>> where = null, Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null, string includes = "");

        bool Exist(Expression<Func<TEntity, bool>> exp);

        bool Insert(TEntity entity);

        bool InsertRange(IEnumerable<TEntity> entities);

        bool Update(TEntity entity);

        bool Delete(TEntity entity);

        bool Delete(object id);

        bool DeleteRange(IEnumerable<TEntity> entities);
        DateTime GetServerDateTime();
    }
}
