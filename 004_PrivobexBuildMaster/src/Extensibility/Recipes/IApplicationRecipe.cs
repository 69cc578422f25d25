/*
 * Base recipe contract holding a settable application id, which the release, workflow and
 * application-creating recipes extend.
 */
using System;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IApplicationRecipe
    {
        int ApplicationId { get; set; }
    }
}
