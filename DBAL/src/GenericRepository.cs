/*
 * A generic data-access layer over an Entity Framework 6 context: the write methods only queue
 * changes in the context's change tracker and report failure as false instead of throwing, while
 * the read methods query through LINQ or raw SQL. None of these methods calls SaveChanges, so
 * inserts, updates and deletes reach the database only when the shared context is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using Models;

namespace DBAL
{
    /// <summary>
    /// The context is passed in rather than created, so repositories built on one context share its
    /// change tracker and are saved together.
    /// </summary>
    public class GenericRepository<TEntity> : IGenericRepository<TEntity> where TEntity : class
    {
        private readonly MelreFenDBEntities _mydb;
        private readonly DbSet<TEntity> _dbset;
        public GenericRepository(MelreFenDBEntities mydb)
        {
            _mydb = mydb;
            // The set is resolved once here and reused by every LINQ-based method.
            _dbset = mydb.Set<TEntity>();
        }
        /// <summary>
        /// Add marks the entity Added, and true means only that it is now tracked; an exception
        /// from Add, for example on a null entity, yields false.
        /// </summary>
        public virtual bool Insert(TEntity entity)
        {
            try
            {
                _dbset.Add(entity);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public virtual bool InsertRange(IEnumerable<TEntity> entities)
        {
            try
            {
                _dbset.AddRange(entities);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public virtual bool Update(TEntity entity)
        {
            try
            {
                // Attach fails if another instance with the same key is already tracked, which
                // returns false; marking the entry Modified makes the save write every scalar
                // property, not only the changed ones.
                _dbset.Attach(entity);
                _mydb.Entry(entity).State = System.Data.Entity.EntityState.Modified;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public virtual bool Delete(TEntity entity)
        {
            try
            {
                // Remove throws for an entity the context is not tracking, so a detached entity is
                // attached first.
                if (_mydb.Entry(entity).State == System.Data.Entity.EntityState.Detached)
                {
                    _dbset.Attach(entity);
                }
                _dbset.Remove(entity);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public virtual bool Delete(object id)
        {
            try
            {
                // If Find returns null, the inner Delete call catches the failure itself and
                // returns false, and this overload reports that result.
                TEntity entity = GetById(id);
                return Delete(entity);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public virtual bool DeleteRange(IEnumerable<TEntity> entities)
        {
            try
            {
                // The sequence is walked twice, once here and once by RemoveRange, so it must
                // yield the same objects both times, such as a list rather than a query that
                // creates new instances.
                foreach (var entity in entities)
                {
                    _dbset.Attach(entity);
                }
                _dbset.RemoveRange(entities);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public virtual bool Exist(Expression<Func<TEntity, bool>> exp)
        {
            IQueryable<TEntity> query = _dbset;
            // Any is translated to a database existence check, and unlike the write methods its
            // exceptions reach the caller.
            return query.Any(exp);
        }
        public virtual IEnumerable<TEntity> Get(
            Expression<Func<TEntity, bool>> where = null,
            Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null,
            string includes = "")
        {
            IQueryable<TEntity> query = _dbset;

            if (where != null)
            {
                query = query.Where(where);
            }

            if (orderBy != null)
            {
                query = orderBy(query);
            }

            // The includes argument holds comma-separated navigation paths; "Orders,Orders.Lines"
            // gives two Include calls, and the default empty string adds none.
            if (includes != "")
            {
                foreach (var include in includes.Split(new char[] { ',' }))
                {
                    query = query.Include(include);
                }
            }
            // Filtering, sorting and includes run in the database here, and the rows are read at
            // once: MariaDB keeps one open reader per connection, so callers that load navigation
            // properties while they walk the result need the rows read first.
            return query.ToList();
        }
        public TEntity GetById(object id)
        {
            // Find looks in the tracked entities before querying and returns null when no row has
            // the key.
            return _dbset.Find(id);
        }
        public DateTime GetServerDateTime()
        {
            // The timestamp comes from the database server's clock rather than this machine's;
            // First throws if the query yields no row.
            return _mydb.Database.SqlQuery<DateTime>("SELECT getdate()").AsEnumerable().First();
        }
        /// <summary>
        /// The single value of a scalar query (such as the highest Reversion of a table), or null.
        /// </summary>
        public int? GetIntScalar(string query)
        {
            var value = ExecuteScalar(query);
            // A database NULL, such as MAX over an empty table, has already become null in
            // ExecuteScalar; a result of 42 returned as a long converts to 42.
            return value == null ? (int?)null : Convert.ToInt32(value);
        }
        public long? GetLongScalar(string query)
        {
            var value = ExecuteScalar(query);
            return value == null ? (long?)null : Convert.ToInt64(value);
        }
        private object ExecuteScalar(string query)
        {
            var connection = _mydb.Database.Connection;
            // The connection is opened only if it was closed and closed only in that case, so a
            // connection already open stays open.
            var wasClosed = connection.State == System.Data.ConnectionState.Closed;
            if (wasClosed)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = query;
                    // Enlisting in the context's current transaction lets the query run inside it
                    // and see its uncommitted changes.
                    command.Transaction = _mydb.Database.CurrentTransaction?.UnderlyingTransaction;
                    // Dispatching through DbInterception lets any registered command interceptors
                    // observe this raw command.
                    var value = System.Data.Entity.Infrastructure.Interception.DbInterception.Dispatch.Command.Scalar(command, new System.Data.Entity.Infrastructure.Interception.DbCommandInterceptionContext());
                    return value == DBNull.Value ? null : value;
                }
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }
        public object SumQuantity(string query)
        {
            // The first column is read as a double; with no rows FirstOrDefault returns 0.0, boxed
            // as an object.
            return _mydb.Database.SqlQuery<double>(query).ToList().FirstOrDefault();
        }
    }
}
