using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Represents a collection of files to be used as a template.
    /// </summary>
    [DontObfuscate]
    public class CodeGenerationFolderTemplate : ICodeGenerationRendererTemplate
    {
        /// <summary>
        /// These are parallel lists, so index i in each refers to the same file. _fileOutputs is
        /// filled only by Execute. New files are appended to _filePaths and _fileOutputs only, so
        /// after Execute those two can be longer than _fileContents.
        /// </summary>
        List<string> _filePaths = new List<string>();
        List<string> _fileContents = new List<string>();
        List<string> _fileOutputs = new List<string>();


        public CodeGenerationFolderTemplate()
        {

        }

        public void AddFile(string relativePath, string templateFileContent)
        {
            _filePaths.Add(relativePath);
            _fileContents.Add(templateFileContent);
        }
        public string[] GetFilePaths()
        {
            return _filePaths.ToArray();
        }
        /// <summary>
        /// Valid only after Execute, because before that the outputs list is empty and a matching
        /// path throws ArgumentOutOfRangeException. Returns the first exact path match, or null if
        /// there is none.
        /// </summary>
        public string GetFileOuutput(string relativePath)
        {
            for (int i = 0; i < _filePaths.Count; i++)
            {
                if (_filePaths[i] == relativePath)
                {
                    return _fileOutputs[i];
                }
            }
            return null;
        }

        private bool ContainsContent(string v, bool areImportsContent)
        {
            if(v == null)
            {
                return false;
            }
            string[] linesArray = v.Replace("\r\n", "\n").Split('\n');
            foreach (var line in linesArray)
            {
                var containsAny = line.Trim().StartsWith("import") || line.Trim().StartsWith("@using") || line.Trim().StartsWith("@inject") || line.Trim().StartsWith("using");
                if(line.Trim().Length > 0 && (areImportsContent || !containsAny))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Saves the template contents, not the filled outputs, as {"files":[{"path","content"}]}.
        /// </summary>
        public string SaveTemplateToJson()
        {
            var JsonRoot = new JsonDictionaryObject();
            var filesArray = new JsonDictionaryArray();
            var items = new List<JsonDictionaryItem>();

            for (int i = 0; i < _fileContents.Count; i++)
            {
                var file = new JsonDictionaryObject();
                var filePath = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = _filePaths[i] };
                var fileContent = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = _fileContents[i] };
                file["path"] = filePath;
                file["content"] = fileContent;
                items.Add(file);
            }
            filesArray.Items = items.ToArray();
            JsonRoot["files"] = filesArray;

            return JsonRoot.ToJson();
        }

        /// <summary>
        /// Appends to the files already held. A non-object root, a missing files array, non-object
        /// entries and entries lacking path or content are all skipped silently.
        /// </summary>
        public void LoadTemplateFromJson(string jsonTemplate)
        {
            JsonDictionaryParser jdp = new JsonDictionaryParser();
            var parseItem = jdp.Parse(jsonTemplate);

            if (parseItem is JsonDictionaryObject)
            {
                var jdo = (JsonDictionaryObject)parseItem;
                if (jdo.ContainsKey("files"))
                {
                    var filesItem = jdo["files"];
                    if (filesItem is JsonDictionaryArray)
                    {
                        var jda = (JsonDictionaryArray)filesItem;
                        for (int i = 0; i < jda.Items.Length; i++)
                        {
                            var fileObject = jda.Items[i];
                            if (fileObject is JsonDictionaryObject)
                            {
                                var jfo = (JsonDictionaryObject)fileObject;
                                if (jfo.ContainsKey("path") && jfo.ContainsKey("content"))
                                {
                                    this._filePaths.Add(((JsonDictionaryValue)jfo["path"]).Value.ToString());
                                    this._fileContents.Add(((JsonDictionaryValue)jfo["content"]).Value.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Steps run in a fixed order over copies of the template contents: drop undefined
        /// sections, fill import blocks, fill content blocks, replace $$ strings, then append new
        /// files. Sections go first so that markers inside dropped sections are never filled.
        /// Strings go last so that $$ names inside inserted content are replaced too.
        /// </summary>
        public void Execute(CodeGeneratingRendererResult result)
        {
            _fileOutputs.Clear();
            for (int i = 0; i < _fileContents.Count; i++)
            {
                _fileOutputs.Add(_fileContents[i]);
            }

            var keys = result.GetKeys();
            var keyHash = new HashSet<string>();

            // A key counts as defined when its content has a non-blank line. Import keys, string
            // names and packages count as defined whatever their content.
            for (int i = 0; i < keys.Length; i++)
            {
                if (this.ContainsContent(result.GetContentForKey(keys[i]), true))
                {
                    keyHash.Add(keys[i]);
                }
            }

            var importKeys = result.GetImportsKeys();
            for (int i = 0; i < importKeys.Length; i++)
            {
                keyHash.Add(importKeys[i]);
            }

            var strings = result.GetStringNames();
            for (int i = 0; i < strings.Length; i++)
            {
                keyHash.Add(strings[i]);
            }

            var packages = result.GetPackages();
            for (int i = 0; i < packages.Length; i++)
            {
                keyHash.Add(packages[i]);
            }

            for (int i = 0; i < _fileContents.Count; i++)
            {
                string currOutput = _fileOutputs[i];
                currOutput = RemoveUndefinedSections(currOutput, keyHash);
                _fileOutputs[i] = currOutput;
            }
            for (int i = 0; i < _fileContents.Count; i++)
            {
                List<string> importKeys2 = new List<string>();
                foreach (var key in result.GetImportsKeys())
                {
                    importKeys2.Add(key);
                }

                string currOutput = _fileOutputs[i];
                string type = _filePaths[i];
                currOutput = ReplaceImports(type, currOutput, importKeys2.ToArray(), result);
                _fileOutputs[i] = currOutput;
            }
            foreach (var key in result.GetKeys())
            {
                for (int i = 0; i < _fileContents.Count; i++)
                {
                    string currOutput = _fileOutputs[i];
                    string content = result.GetContentForKey(key);
                    currOutput = ReplaceContent(currOutput, key, content, result);
                    _fileOutputs[i] = currOutput;
                }
            }

            // This is plain text replacement in name order. If "a" comes before "ab", "$$ab" is
            // first turned into the value of a followed by "b".
            foreach (var stringName in result.GetStringNames())
            {
                for (int i = 0; i < _fileContents.Count; i++)
                {
                    string currOutput = _fileOutputs[i];
                    currOutput = currOutput.Replace("$$" + stringName, result.GetString(stringName));
                    _fileOutputs[i] = currOutput;
                }
            }

            foreach (var fileName in result.GetNewFiles())
            {
                var fileContent = result.GetNewFileContent(fileName);
                var prefix = "";
                // New files go under "src/" when any template path starts with "src".
                foreach (var path in _filePaths)
                {
                    if (path.StartsWith("src"))
                    {
                        prefix = "src/";
                    }
                }
                _filePaths.Add(prefix + fileName);
                _fileOutputs.Add(fileContent);
            }
        }

        private string RemoveUndefinedSections(string currOutput, HashSet<string> keyHash)
        {
            // Matches a line "// ifdef keys" or "<!-- ifdef keys -->" through the next "endifdef"
            // with the same key text, which must be followed by a line break. Group 3 holds the
            // keys and group 5 the body. For example, "// ifdef a, not b" pairs with "// endifdef
            // a, not b".
            var replaceRegex = new Regex(@"(?:(<!--)|(\/\/))\s*ifdef ([\w\- ,]+?)(?:(\s*-->)?)\r?\n((?!(?:(<!--)|(\/\/))\s*(?:endifdef \3))[\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*(?:endifdef \3)+?(?:(\s*-->)?)((\r\n)|(\n))");
            var matches = replaceRegex.Matches(currOutput);

            if (matches != null && matches.Count > 0)
            {
                var reversedMatches = new List<Match>();
                foreach (var match in matches)
                {
                    reversedMatches.Add((Match)match);
                }
                reversedMatches.Reverse();
                // Replacing from the last match keeps earlier indexes valid. Matches do not
                // overlap, so a section nested inside a matched one keeps its own markers after
                // this single pass.
                foreach (var match in reversedMatches)
                {
                    var key = match.Groups[3];
                    var keys = new List<string>();
                    if (key.Value.Contains(","))
                    {
                        var splitKeys = key.Value.Split(',');
                        for (int j = 0; j < splitKeys.Length; j++)
                        {
                            keys.Add(splitKeys[j].Trim());
                        }
                    }
                    else
                    {
                        keys.Add(key.Value.Trim());
                    }
                    // Keys are OR-ed: the section stays if any plain key is defined or any "not "
                    // key is undefined. With keyHash {a}, "ifdef b, not c" stays and "ifdef b"
                    // goes.
                    bool match2 = false;
                    foreach (var k in keys)
                    {
                        var isNot = k.Contains("not ");
                        if (keyHash.Contains(k.Replace("not ", "")))
                        {
                            if (!isNot)
                            {
                                match2 = true;
                            }
                        }
                        else
                        {
                            if(isNot)
                            {
                                match2 = true;
                            }
                        }
                    }
                    if (!match2)
                    {
                        // A dropped section loses its markers, its body and its trailing line
                        // break.
                        var start = match.Index;
                        var end = match.Length;
                        currOutput = currOutput.Substring(0, start) +
                        currOutput.Substring(start + end, currOutput.Length - (start + end));
                    }
                    else
                    {
                        // A kept section loses only its marker lines, and leading line breaks of
                        // the body are trimmed.
                        var replacementT = match.Groups[5].ToString();
                        replacementT = replacementT.TrimStart(new char[] { '\r', '\n' });
                        var start = match.Index;
                        var end = match.Length;
                        currOutput = currOutput.Substring(0, start) + replacementT +
                        currOutput.Substring(start + end, currOutput.Length - (start + end));
                    }

                }
            }

            return currOutput;
        }

        /// <summary>
        /// This runs in two passes. The first only records each insert block's position and merged
        /// imports, returning null so the text is unchanged. Blocks are then handled in file order.
        /// Each one gets only what RemoveDuplicates leaves after the imports already written by
        /// earlier blocks.
        /// </summary>
        private string ReplaceImports(string filePath, string currOutput, string[] importKeys, CodeGeneratingRendererResult result)
        {
            // Collect all ocurrances
            var importsList = new List<Tuple<int, string, CodeGeneratingImportManager>>();
            foreach (var key in importKeys)
            {
                // The key is placed into the pattern as regex text, so it matches literally only
                // if it holds no regex metacharacters.
                var replaceRegex = new CodeGeneratingRegexHelper(@"(?:(<!--)|(\/\/))\s*insert " + key + @"(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end " + key + @"(?:(\s*-->)?)((\r\n)|(\n))");

                // Get ocurrances in this template
                currOutput = replaceRegex.Execute(currOutput, (getGroups, start, length) => {
                    // Find all matching imports for this key
                    
                    var contentsList = result.GetImportsForKey(key);
                    var imports = new CodeGeneratingImportManager();
                    foreach (var ocurrance in contentsList)
                    {
                        imports = CodeGeneratingImportManager.Merge(imports, ocurrance);
                    }

                    // store ocurrance info
                    importsList.Add(new Tuple<int, string, CodeGeneratingImportManager>(start, key, imports));

                    return null;
                });                
            }

            // Sort ocurrances
            importsList.Sort((i, i2) => i.Item1.CompareTo(i2.Item1));

            // Write all imports to tinclude
            CodeGeneratingImportManager writtenImports = new CodeGeneratingImportManager();

            foreach (var ocurrance in importsList)
            {
                // Replace regex info
                var key = ocurrance.Item2;
                var imports = ocurrance.Item3;

                // Get the items to write
                var toWrite = imports.RemoveDuplicates(writtenImports);
                writtenImports = CodeGeneratingImportManager.Merge(writtenImports, imports);

                // Get text to replace with based on items
                var replaceRegex = new CodeGeneratingRegexHelper(@"(?:(<!--)|(\/\/))\s*insert " + key + @"(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end " + key + @"(?:(\s*-->)?)((\r\n)|(\n))");

                // Run replacement for ocurrance
                currOutput = replaceRegex.Execute(currOutput, (getGroups, start, length) => {

                    // Get imports string to write
                    var contents = this.GetImportsContent(filePath, toWrite, result);

                    if(contents != null && contents.Length > 0)
                    {
                        // Tabbing and formatting the string with respect to the file
                        contents = AdjustContentTabbing(contents, currOutput, start, result);
                    }

                    return contents;
                });
            }

            return currOutput;
        }

        /// <summary>
        /// Indents every line after the first with the blanks found between the block start and the
        /// previous line break. The first line takes the marker's place, which already has that
        /// indent. A trailing empty line is dropped, and every line ends with Environment.NewLine,
        /// standing in for the break the pattern consumed. For example, with a marker indented four
        /// spaces, "a\nb\n" gives "a", a newline, four spaces, "b" and a newline.
        /// </summary>
        private string AdjustContentTabbing(string content, string currOutput, int start, CodeGeneratingRendererResult result)
        {
            var i = start;
            var tabWidths = "";

            // Blanks are collected walking left, so a mixed run of tabs and spaces comes out
            // reversed. Blanks between other text on the line are collected too, and index 0 is
            // never examined.
            for (; i > 0; i--)
            {
                if (currOutput[i] == ' ')
                    tabWidths += " ";

                if (currOutput[i] == '\t')
                    tabWidths += "\t";

                if (currOutput[i] == '\n')
                    break;
            }

            var builder = new StringBuilder();

            var linesArray = content.Replace("\r\n", "\n").Split('\n');
            for (int x = 0; x < linesArray.Length; x++)
            {
                if (x == linesArray.Length - 1 && linesArray[x].Length == 0)
                {
                    continue;
                }
                var line = linesArray[x];
                if (x > 0)
                {
                    builder.Append(tabWidths);
                }
                builder.AppendLine(line);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Package imports take priority over usings, and only .razor files drop duplicate
        /// namespaces.
        /// </summary>
        string GetImportsContent(string filePath, CodeGeneratingImportManager toWrite, CodeGeneratingRendererResult result)
        {
            // Write the import text to the template
            if (toWrite.HasPackageImports)
            {
                return toWrite.PackageImportsToString();
            }
            else
            {
                var removeDuplicateNamespace = false;
                if (filePath.EndsWith(".razor"))
                {
                    removeDuplicateNamespace = true;
                }

                return toWrite.UsingsToString(removeDuplicateNamespace);
            }
        }

        /// <summary>
        /// Null content leaves the block and its markers in place, since Execute keeps a match on
        /// null. Empty content removes the block together with its indent.
        /// </summary>
        private string ReplaceContent(string currOutput, string key, string content, CodeGeneratingRendererResult result)
        {
            var replaceRegex = new CodeGeneratingRegexHelper(@"(?:(<!--)|(\/\/))\s*insert " + key + @"(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end " + key + @"(?:(\s*-->)?)((\r\n)|(\n))");
            currOutput = replaceRegex.Execute(currOutput, (getGroups, start, length) => {

                if (content != null && content.Length > 0)
                {
                    content = this.AdjustContentTabbing(content, currOutput, start, result);
                }

                return content;
            });
            return currOutput;
        }
    }

    /// <summary>
    /// Replaces every match through a callback. If the callback returns null, the match stays. If
    /// it returns an empty string, the match goes along with the blanks before it on its line. Any
    /// other text replaces the match exactly.
    /// </summary>
    [DontObfuscate]
    class CodeGeneratingRegexHelper
    {
        private Regex _pattern;

        public CodeGeneratingRegexHelper(string pattern)
        {
            _pattern = new Regex(pattern);
        }

        public string Execute(string input, Func<Func<int, string>, int, int, string> onMatch) // outGroups, start, length
        {
            var matches = _pattern.Matches(input);

            if (matches != null && matches.Count > 0)
            {
                // Reverse matches to replace so that indeces stay the same for subsequent replacements
                var reversedMatches = new List<Match>();

                foreach (Match match in matches)
                {
                    reversedMatches.Add(match);
                }

                reversedMatches.Reverse();

                foreach (var match in reversedMatches)
                {
                    Func<int, string> getGroups = (int i) => { return match.Groups[i].Value; };
                    var start = match.Index;
                    var length = match.Length;
                    
                    string replacement = onMatch(getGroups, start, length);

                    // Not replaced, move on
                    if(replacement == null)
                    {
                        continue;
                    }

                    // An empty replacement widens the removal to the left over spaces and tabs. If
                    // the walk reaches other text, only those blanks go. If it reaches a line
                    // break, that break and any \r before it are removed instead of the match's
                    // own last character. Either way one break survives: "ab\n    block\nnext"
                    // becomes "ab\nnext", and a \r\n break before the block ends up as \n.
                    if (replacement.Length == 0)
                    {
                        // Skip spaces to tabs/returns on this line
                        var i = start - 1;
                        for (; i > 0; i--)
                        {
                            if (input[i] == '\n' || (input[i] != ' ' && input[i] != '\t'))
                            {
                                if (input[i] == '\n')
                                {
                                    // Go back and also remove \r
                                    if (i > 0 && input[i - 1] == '\r')
                                    {
                                        i--;
                                        length++;
                                    }
                                }
                                else
                                {
                                    i++;
                                    length--;
                                }
                                break;
                            }
                            else
                            {
                                // Skip tabs and spaces
                                length++;
                            }
                        }
                        start = i;
                    }

                    // Strange but can run out of range in generation.
                    
                    if (start < 0)
                    {
                        // start is -1 only when an empty replacement hits a match at index 0,
                        // because the walk-back loop then never runs.
                        start = 0;
                    }

                    var prefix = input.Substring(0, start);
                    var postfix = input.Substring(start + length, input.Length - (start + length));
                    input = prefix + replacement + postfix;

                }
            }
            

            return input;
        }
    }
}
