/*
 * Builds a convention-based MEF container for this assembly, then resolves and runs the repository
 * demo followed by the lifetime demo. RegisterExports must run first because it is what assigns
 * the container field; until then the field is null. Context and tester parts are non-shared, so
 * each request creates a new instance, while the managers and repository keep the default policy.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Registration;
using System.Reflection;
using Learning.MEFII.Console.ObjLifetime.Repositories;
using Learning.MEFII.Console.ObjLifetime.PartCreation;
using Learning.MEFII.Console.ObjLifetime.DataAccess;

namespace Learning.MEFII.Console.ObjLifetime
{
    class Program
    {
        public CompositionContainer container;

        static void Main(string[] args)
        {
            var program = new Program();
            program.RegisterExports();
            // The container builds ProgramManager by supplying a PersonRepository<IPerson> for its
            // IRepository<IPerson> parameter.
            program.container.GetExportedValue<ProgramManager>().SimulateUserAction();
            program.RunLifetimeExample();
        }

        public void RunLifetimeExample()
        {
            container.GetExportedValue<LifeTimeManager>().ShowObjLifetime(container);
        }

        public void RegisterExports()
        {
            var registeredExports = new RegistrationBuilder();

            // Exporting the open generic under the open IRepository<> contract lets a request for
            // IRepository<IPerson> close it as PersonRepository<IPerson>.
            registeredExports.ForType(typeof(PersonRepository<>))
                             .Export(x => x.AsContractType(typeof(IRepository<>)));

            registeredExports.ForTypesDerivedFrom<IMockDbContext>()
                             .Export<IMockDbContext>()
                             .SetCreationPolicy(CreationPolicy.NonShared);            

            registeredExports.ForType<ProgramManager>()
                             .Export<ProgramManager>();

            registeredExports.ForType<LifeTimeManager>()
                .Export<LifeTimeManager>();
            registeredExports.ForType<ObjectTester>()
                .Export<ObjectTester>()
                .SetCreationPolicy(CreationPolicy.NonShared);

            InitializeMef(registeredExports);
        }

        public void InitializeMef(RegistrationBuilder registeredExports)
        {
            var catalog = new AssemblyCatalog(Assembly.GetExecutingAssembly(), registeredExports);
            var aggregateCatalog = new AggregateCatalog(new[] { catalog });
            // DisableSilentRejection makes composition failures throw instead of silently dropping
            // parts; IsThreadSafe lets the container be used from several threads.
            container = new CompositionContainer(aggregateCatalog,
                                             CompositionOptions.DisableSilentRejection |
                                             CompositionOptions.IsThreadSafe);

            AttributedModelServices.ComposeParts(container, this);
        }

    }
}
