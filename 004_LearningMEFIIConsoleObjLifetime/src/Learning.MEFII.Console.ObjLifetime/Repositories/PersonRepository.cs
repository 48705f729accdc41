/*
 * Repository that opens a short-lived data context per query through an export factory and returns
 * the single matching person.
 */
using System;
using System.Linq;
using System.ComponentModel.Composition;
using Learning.MEFII.Console.ObjLifetime.DataAccess;

namespace Learning.MEFII.Console.ObjLifetime.Repositories
{
    public class PersonRepository<TEntity>: IRepository<TEntity>
        where TEntity: class, IPerson
    {
        public ExportFactory<IMockDbContext> DbContext { get; set; }

        public PersonRepository(ExportFactory<IMockDbContext> dbContext)
        {
            this.DbContext = dbContext;
        }

        public TEntity GetByAge(Func<IPerson, bool> filter)
        {
            // Disposing the scope releases the context created for this call, so no context is
            // kept between queries.
            using(var scope = this.DbContext.CreateExport())
            {
                // SingleOrDefault yields null when nothing matches and throws when more than one
                // row matches; the result is cast to TEntity with as.
                return scope.Value.MockPersonDbSet.AsEnumerable().SingleOrDefault(filter) as TEntity;
                
            }
        }
    }
}
