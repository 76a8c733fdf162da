// Stands in for Mini.Templator.MiniTemplator, the template engine that fills the budget HTML
// templates (MailPresupuestoAdapter.getHtml*). Written from those callers:
//   - a template holds variables ${Name} and blocks
//       <!-- $BeginBlock Name --> ... <!-- $EndBlock Name -->, which may be nested;
//   - SetVariable sets a value (kept until set again); a variable never set is written empty;
//   - AddBlock writes one copy of the block with the values set at that moment (and the copies of
//     its inner blocks added since its last copy); a block never added is left out;
//   - GenerateOutputToFile writes the template with the current values and the added copies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Mini.Templator
{
    public class MiniTemplator
    {
        private class Block
        {
            public string Name;
            public Block Parent;
            // Each part is a string (text), a VarRef (variable) or a Block (inner block).
            public readonly List<object> Parts = new List<object>();
            // Copies added with AddBlock and not yet written into a copy of the parent.
            public readonly List<string> Added = new List<string>();
        }

        private class VarRef
        {
            public string Name;
        }

        private static readonly Regex Token = new Regex(
            @"\$\{(?<var>[A-Za-z0-9_]+)\}|[ \t]*<!--\s*\$(?<kind>BeginBlock|EndBlock)\s+(?<block>[A-Za-z0-9_]+)\s*-->[ \t]*(\r?\n)?",
            RegexOptions.Compiled);

        private Block _main;
        private readonly Dictionary<string, Block> _blocks = new Dictionary<string, Block>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> _variables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void ReadTemplateFromFile(string fileName)
        {
            string path = fileName;
            // Callers build paths with Windows separators; on other systems try them as folders.
            if (!File.Exists(path) && Path.DirectorySeparatorChar != '\\')
                path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("No se encontró la plantilla " + fileName, fileName);
            ReadTemplate(File.ReadAllText(path));
        }

        private void ReadTemplate(string text)
        {
            _blocks.Clear();
            _variables.Clear();
            _main = new Block { Name = "" };
            Block current = _main;
            int pos = 0;
            foreach (Match m in Token.Matches(text))
            {
                if (m.Index > pos)
                    current.Parts.Add(text.Substring(pos, m.Index - pos));
                pos = m.Index + m.Length;
                if (m.Groups["var"].Success)
                {
                    current.Parts.Add(new VarRef { Name = m.Groups["var"].Value });
                    continue;
                }
                string name = m.Groups["block"].Value;
                if (m.Groups["kind"].Value == "BeginBlock")
                {
                    if (_blocks.ContainsKey(name))
                        throw new FormatException("La plantilla define dos veces el bloque " + name + ".");
                    Block b = new Block { Name = name, Parent = current };
                    _blocks.Add(name, b);
                    current.Parts.Add(b);
                    current = b;
                }
                else
                {
                    if (!string.Equals(current.Name, name, StringComparison.OrdinalIgnoreCase))
                        throw new FormatException("La plantilla cierra el bloque " + name + " sin haberlo abierto.");
                    current = current.Parent;
                }
            }
            if (current != _main)
                throw new FormatException("La plantilla no cierra el bloque " + current.Name + ".");
            if (pos < text.Length)
                _main.Parts.Add(text.Substring(pos));
        }

        public void SetVariable(string variableName, string variableValue)
        {
            _variables[variableName] = variableValue ?? "";
        }

        public void AddBlock(string blockName)
        {
            CheckRead();
            Block b;
            if (!_blocks.TryGetValue(blockName, out b))
                throw new ArgumentException("La plantilla no tiene el bloque " + blockName + ".", "blockName");
            b.Added.Add(Render(b));
        }

        public void GenerateOutputToFile(string fileName)
        {
            CheckRead();
            File.WriteAllText(fileName, Render(_main), new UTF8Encoding(false));
        }

        private string Render(Block block)
        {
            StringBuilder sb = new StringBuilder();
            foreach (object part in block.Parts)
            {
                if (part is string)
                {
                    sb.Append((string)part);
                }
                else if (part is VarRef)
                {
                    string value;
                    if (_variables.TryGetValue(((VarRef)part).Name, out value))
                        sb.Append(value);
                }
                else
                {
                    Block inner = (Block)part;
                    foreach (string copy in inner.Added)
                        sb.Append(copy);
                    inner.Added.Clear();
                }
            }
            return sb.ToString();
        }

        private void CheckRead()
        {
            if (_main == null)
                throw new InvalidOperationException("No se leyó ninguna plantilla.");
        }
    }
}
