using Mono.Cecil;

// Build tool: Publicize.exe <in.dll> <out.dll> writes a copy of in.dll with every type, method and
// field public, so that Tool.Parse can read members that ExCSS keeps internal.
internal static class Program
{
    private static void Main(string[] args)
    {
        using var asm = AssemblyDefinition.ReadAssembly(args[0]);
        foreach (var type in asm.MainModule.GetTypes())
        {
            if (type.IsNested)
                type.IsNestedPublic = true;
            else
                type.IsPublic = true;

            foreach (var method in type.Methods)
                method.IsPublic = true;
            foreach (var field in type.Fields)
                field.IsPublic = true;
        }

        asm.Write(args[1]);
    }
}
