using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, as in the engine, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene with time at 0, a fresh prefs file, and the
/// scripts' statics as they were when first loaded.</summary>
public abstract class Scene : IDisposable
{
    static readonly List<(FieldInfo field, object value)> statics;
    readonly string prefs = Path.GetTempFileName();

    static Scene()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.GetTempFileName());
        statics = typeof(mianShooter).Assembly.GetTypes()
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .Select(f => (f, f.GetValue(null))).ToList();
    }

    protected Scene()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        foreach (var (field, value) in statics) field.SetValue(null, value);
        Host.Reset();
    }

    public void Dispose() => File.Delete(prefs);
}
