/*
 * Reflection checks over the assembly that holds IEnginePx, confirming that the imported coclass
 * interfaces and classes match their declared interfaces. The first test pairs each coclass
 * interface with its "I"-prefixed interface and its "Class"-suffixed class. The second compares
 * DispIds across every interface map of every imported class.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using RCEngineLib;
using Xunit;

// The methods that call into the engine need the native engine; here their declarations are
// followed: the coclass interfaces reach the right classes, and the classes' DispIds are the
// interfaces'.
public class CoClassTests
{
    static readonly Type[] Types = typeof(IEnginePx).Assembly.GetTypes();

    [Fact]
    public void CoClassInterfacesNameTheirClassesAndCarryTheirDefaultInterfacesGuid()
    {
        // An imported interface counts as a coclass interface when another type's name is "I"
        // followed by its own name, and exactly 15 must qualify.
        var coclassInterfaces = Types.Where(t => t.IsInterface && t.IsImport && Types.Any(i => i.Name == "I" + t.Name)).ToList();
        Assert.Equal(15, coclassInterfaces.Count);
        foreach (var coclassInterface in coclassInterfaces)
        {
            Assert.Equal(Types.Single(i => i.Name == "I" + coclassInterface.Name).GUID, coclassInterface.GUID);
            // SingleOrDefault gives null when no class of that name exists, so such an interface
            // must carry no CoClass attribute either.
            Assert.Equal(Types.SingleOrDefault(c => c.Name == coclassInterface.Name + "Class"), coclassInterface.GetCustomAttribute<CoClassAttribute>()?.CoClass);
        }
    }

    [Fact]
    public void EveryClassMethodCarriesTheDispIdOfTheInterfaceMethodItImplements()
    {
        foreach (var coclass in Types.Where(t => t.IsClass && t.IsImport))
            foreach (var implemented in coclass.GetInterfaces())
            {
                var map = coclass.GetInterfaceMap(implemented);
                // The interface map pairs methods by index, and a DispId missing on both sides
                // compares null with null and passes.
                for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    Assert.True(map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value == map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value,
                        $"{coclass.Name}.{map.TargetMethods[i].Name} and {implemented.Name}.{map.InterfaceMethods[i].Name}");
            }
    }
}
