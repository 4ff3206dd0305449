using System.Collections.Generic;
using System.Linq;
using Galaxy_Script_Editor.AST.node;

namespace Galaxy_Script_Editor.AST.Phases
{
    /// <summary>
    /// Reports each name declared where an earlier declaration of the same name is visible, at the
    /// later declaration's name. Included files count as Util.GetInterestingFiles sees them.
    /// </summary>
    class EnviromentChecking
    {
        public static void Check(EnviromentBuilding.Data data)
        {
            foreach (AFieldDecl field in data.fields)
            {
                if (Util.GetInterestingFiles(data, field.GetName()).Any(d => d.fields.Any(other => IsEarlier(d, other.GetName(), data, field.GetName()))))
                {
                    Form1.inst.AddError(field.GetName(), "A field named " + field.GetName().Text + " is already defined", data.name);
                }
            }

            foreach (AStructDecl str in data.structs)
            {
                if (Util.GetInterestingFiles(data, str.GetName()).Any(d => d.structs.Any(other => IsEarlier(d, other.GetName(), data, str.GetName()))))
                {
                    Form1.inst.AddError(str.GetName(), "A struct named " + str.GetName().Text + " is already defined", data.name);
                }

                CheckLocals(data, str.GetLocals().OfType<AALocalDecl>().ToList(), "A member");
            }

            foreach (AMethodDecl method in data.methods)
            {
                // A prototype is no second definition: EnviromentBuilding links it to its body.
                if (method.GetBlock() == null && method.GetNative() == null)
                {
                    continue;
                }

                if (Util.GetInterestingFiles(data, method.GetName()).Any(d => d.methods.Any(other => (other.GetBlock() != null || other.GetNative() != null) && IsEarlier(d, other.GetName(), data, method.GetName()))))
                {
                    Form1.inst.AddError(method.GetName(), "A method named " + method.GetName().Text + " is already defined", data.name);
                }

                CheckLocals(data, data.locals[method], "A local");
            }
        }

        /// <summary>
        /// True when the two names are alike and the first is declared before the second.
        /// </summary>
        private static bool IsEarlier(EnviromentBuilding.Data d1, TIdentifier name1, EnviromentBuilding.Data d2, TIdentifier name2)
        {
            return name1.Text == name2.Text && Util.TokenPathLessThan(Util.GetTokenPath(d1, name1), Util.GetTokenPath(d2, name2));
        }

        private static void CheckLocals(EnviromentBuilding.Data data, List<AALocalDecl> locals, string kind)
        {
            foreach (AALocalDecl local in locals)
            {
                if (locals.Any(other => IsEarlier(data, other.GetName(), data, local.GetName())))
                {
                    Form1.inst.AddError(local.GetName(), kind + " named " + local.GetName().Text + " is already defined", data.name);
                }
            }
        }
    }
}
