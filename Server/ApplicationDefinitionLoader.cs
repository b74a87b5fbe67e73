/*
 * Gives the LightSwitch server its application model by exporting, through MEF, a loader that
 * opens the definition file under the app's base directory and returns it as one stream.
 */
using System;
using System.ComponentModel.Composition; 
using System.IO;
using System.Collections.Generic;
using Microsoft.LightSwitch.Model;

[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    private const string AppDefinition = "bin/ApplicationDefinition.lsml";

    #region IApplicationDefinitionLoaderService Members

    public IEnumerable<Stream> LoadModelFragments()
    {
        // Assume the ApplicationDefinition is in the same directory as this module
        List<Stream> streams = new List<Stream>();
        // The stream is returned open, so the caller must close it; File.OpenRead throws if the
        // file is missing.
        streams.Add(File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDefinition)));
        return streams;
    }

    #endregion
}
