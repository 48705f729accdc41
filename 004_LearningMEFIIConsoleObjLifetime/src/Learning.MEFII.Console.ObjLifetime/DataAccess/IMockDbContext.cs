/*
 * Contract for a data context that holds the person list as a mutable set.
 */
using System;
using System.Collections.Generic;

namespace Learning.MEFII.Console.ObjLifetime.DataAccess
{
    public interface IMockDbContext
    {
        List<IPerson> MockPersonDbSet { get; set; }
    }
}
