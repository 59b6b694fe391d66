// Stand-in host (stubs/Host): the data dictionary that the host hands WebResponder.Initialize, as FileEntry lists
// by file name. The native host read it from its Pilot data dictionary; here it is read from the dictionary part of
// the engine stand-in's data file (stubs/engine/pilotdb.txt, whose head describes the format): each "file" line and
// the "fixed", "field", "relation" and "index" lines under it. Records, prefs and the rest are the engine's business.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WebServices;
using WebServices.Models.OData;

namespace Host
{
    internal static class EntityTypes
    {
        // where the engine keeps a file's definition and the head of its master list (see pilotdb.txt)
        const ulong DefDMABase = 0x8000, HeadDMABase = 0x10000;

        static readonly Dictionary<string, int> fieldTypes = new Dictionary<string, int>
        {
            { "u8", 1 }, { "u16", 2 }, { "u32", 3 }, { "u64", 4 }, { "single", 5 }, { "double", 6 },
            { "string", 8 }, { "date", 10 }, { "time", 2 },  // a time is u16 minutes
        };

        /// <summary>The engine's data file: $PILOT_ENGINE_DATA, else pilotdb.txt beside the program.</summary>
        public static string DataPath()
        {
            var env = Environment.GetEnvironmentVariable("PILOT_ENGINE_DATA");
            return string.IsNullOrEmpty(env) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pilotdb.txt") : env;
        }

        public static Dictionary<string, List<FileEntry>> Load(string path)
        {
            var entries = new Dictionary<string, List<FileEntry>>();
            FileEntry file = null;
            foreach (var line in File.ReadLines(path))
            {
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                    continue;
                if (!char.IsWhiteSpace(line[0]))
                {
                    file = null;
                    if (words[0] == "file" && words.Length >= 3)
                    {
                        var number = short.Parse(words[2]);
                        file = new FileEntry
                        {
                            Id = number,
                            Name = words[1],
                            FileDefDMA = DefDMABase + 32ul * (ulong)number,
                            MasterLinkDMA = HeadDMABase + 32ul * (ulong)number,
                        };
                        entries[file.Name] = new List<FileEntry> { file };
                    }
                    continue;
                }
                if (file == null)
                    continue;

                switch (words[0])
                {
                    case "fixed": // fixed -END SIZE TYPE Name
                        file.FixedProperties[words[4]] = new FixedFieldDef
                        {
                            Index = file.FixedProperties.Count + 1,
                            Offset = int.Parse(words[1]),
                            FieldSize = int.Parse(words[2]),
                            FieldType = fieldTypes.TryGetValue(words[3], out var type) ? type : 8,
                            FieldName = words[4],
                            PublicName = words[4],
                        };
                        break;
                    case "field": // field N Name KIND
                        file.ElasticProperties[words[2]] = new ElasticFieldDef
                        {
                            Index = int.Parse(words[1]),
                            FieldName = words[2],
                            PublicName = words[2],
                            IsCollection = words.Length < 4 || words[3] == "single" ? ElasticCollectionType.Singular
                                : words[3] == "multiline" ? ElasticCollectionType.MultilineString : ElasticCollectionType.Collection,
                        };
                        break;
                    case "relation": // relation N Name TARGET KIND
                        file.RelationProperties[words[2]] = new RelationDef
                        {
                            Index = int.Parse(words[1]),
                            RelationName = words[2],
                            PublicName = words[2],
                            DADNameOfRelation = words[3] == "-" ? null : words[3],
                            IsCollection = words.Length < 5 || words[4] == "single" ? RelationCollectionFlag.Singular : RelationCollectionFlag.Collection,
                        };
                        break;
                    case "index": // index N KIND Elem[,Elem]
                        var elements = words[3].Split(',');
                        if (file.IndexDefs.ContainsKey(elements[0]))
                            break;
                        file.IndexDefs[elements[0]] = new IndexDef
                        {
                            IndexNum = ushort.Parse(words[1]),
                            Type = words[2] == "elastic" ? IndexType.Elastic : words[2] == "fixed" ? IndexType.Fixed : IndexType.Relational,
                            FieldName = elements[0],
                            IndexElements = elements.Select((e, i) => IndexElementOf(file, e, i == 0 && words[2] == "relation")).ToList(),
                        };
                        break;
                }
            }
            return entries;
        }

        // as the engine reads a key element: a relation index's first element is a relation, else a field
        static IndexElement IndexElementOf(FileEntry file, string name, bool relationFirst)
        {
            if (relationFirst && file.RelationProperties.TryGetValue(name, out var first))
                return new IndexElement { Field = first.Index, XType = 11 };
            if (file.ElasticProperties.TryGetValue(name, out var elastic))
                return new IndexElement { Field = elastic.Index, XType = 8 };
            if (file.FixedProperties.TryGetValue(name, out var fixd))
                return new IndexElement { Field = fixd.Offset, XType = fixd.FieldType };
            if (file.RelationProperties.TryGetValue(name, out var relation))
                return new IndexElement { Field = relation.Index, XType = 11 };
            return new IndexElement();
        }
    }
}
