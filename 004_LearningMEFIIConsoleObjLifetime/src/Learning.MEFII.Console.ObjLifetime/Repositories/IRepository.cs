/*
 * Generic repository contract that selects one entity with a predicate over persons.
 */
using System;

namespace Learning.MEFII.Console.ObjLifetime.Repositories
{
    public interface IRepository<TEntity>
        where TEntity: class
    {
        TEntity GetByAge(Func<IPerson, bool> filter);
    }
}
