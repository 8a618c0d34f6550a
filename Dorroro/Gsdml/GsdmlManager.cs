using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dorroro.Domain;
using Dorroro.Gsdml.Interfaces;
using Dorroro.IoModuleRanges;
using Dorroro.Utilities.SerializableCollections;

namespace Dorroro.Gsdml
{
    /// <summary>
    /// Reads the GSDML files (GSDML-*.xml) of a folder: each file describes the modules of the device
    /// whose vendor and device ID its DeviceIdentity gives. A module, submodule or device that no
    /// file describes gives null.
    /// </summary>
    public class GsdmlManager : IGsdmlManager
    {
        /// <summary>
        /// Byte and bit layout of the PROFIsafe F-parameters in their record: byte offset, bit
        /// offset, bit length (0 for whole bytes) and data type.
        /// </summary>
        private static readonly Dictionary<string, Tuple<int, int, int, ModuleParameterDataType>> FParameterLayout =
            new Dictionary<string, Tuple<int, int, int, ModuleParameterDataType>>
            {
                ["F_Check_SeqNr"] = Tuple.Create(0, 0, 1, ModuleParameterDataType.Unsigned8),
                ["F_Check_iPar"] = Tuple.Create(0, 1, 1, ModuleParameterDataType.Unsigned8),
                ["F_SIL"] = Tuple.Create(0, 2, 2, ModuleParameterDataType.Unsigned8),
                ["F_CRC_Length"] = Tuple.Create(0, 4, 2, ModuleParameterDataType.Unsigned8),
                ["F_CRC_Seed"] = Tuple.Create(0, 6, 1, ModuleParameterDataType.Unsigned8),
                ["F_Block_ID"] = Tuple.Create(1, 3, 3, ModuleParameterDataType.Unsigned8),
                ["F_Par_Version"] = Tuple.Create(1, 6, 2, ModuleParameterDataType.Unsigned8),
                ["F_Source_Add"] = Tuple.Create(2, 0, 0, ModuleParameterDataType.Unsigned16),
                ["F_Dest_Add"] = Tuple.Create(4, 0, 0, ModuleParameterDataType.Unsigned16),
                ["F_WD_Time"] = Tuple.Create(6, 0, 0, ModuleParameterDataType.Unsigned16),
                ["F_iPar_CRC"] = Tuple.Create(8, 0, 0, ModuleParameterDataType.Unsigned32),
                ["F_Par_CRC"] = Tuple.Create(12, 0, 0, ModuleParameterDataType.Unsigned16),
            };

        /// <summary>
        /// The values that F-parameters give as text, by parameter, in the order of their coded
        /// numbers. Such a parameter keeps its value under the name the parameter assigners read and
        /// write (see FValueName), and its AllowedValues give each name's number for the record.
        /// </summary>
        private static readonly Dictionary<string, string[]> FParameterValues = new Dictionary<string, string[]>
        {
            ["F_Check_SeqNr"] = new[] { "NoCheck", "Check" },
            ["F_Check_iPar"] = new[] { "NoCheck", "Check" },
            ["F_SIL"] = new[] { "SIL1", "SIL2", "SIL3", "NoSIL" },
            ["F_CRC_Length"] = new[] { "3-Byte-CRC", "2-Byte-CRC", "4-Byte-CRC" },
            ["F_CRC_Seed"] = new[] { "CRC-Seed16", "CRC-Seed24/32" },
        };

        private const int FParameterRecordLength = 14;

        /// <summary>
        /// F-parameters have no text ID of their own: theirs is their record's type name and their
        /// element name, e.g. "F_ParameterRecordDataTF_Dest_Add", as the parameter assigners name them.
        /// </summary>
        private const string FParameterTextIdPrefix = "F_ParameterRecordDataT";

        private readonly string folder;
        private readonly RangeParser rangeParser;
        private List<XDocument> documents;

        /// <summary>
        /// Parameters whose text ID the range parser knows get its ranges per value.
        /// </summary>
        public GsdmlManager(string folder, RangeParser rangeParser = null)
        {
            this.folder = folder;
            this.rangeParser = rangeParser;
        }

        public ModuleInfo GetModuleInfo(string familyName, string deviceID, uint moduleIdentNumber, string deviceOrderID)
        {
            var module = this.FindModule(familyName, deviceID, moduleIdentNumber);
            if (module == null)
                return null;

            var info = module.Element(module.Name.Namespace + "ModuleInfo");
            ModuleCategory category;
            Enum.TryParse((string)info?.Attribute("CategoryRef"), out category);
            return new ModuleInfo
            {
                Name = GetText(module, (string)info?.Element(module.Name.Namespace + "Name")?.Attribute("TextId")),
                ID = (string)module.Attribute("ID"),
                Category = category,
                IsFailSafe = Submodules(module).Any(p => (bool?)p.Attribute("PROFIsafeSupported") == true)
            };
        }

        /// <summary>
        /// The variants of a module, one per virtual submodule; empty when no file describes it.
        /// </summary>
        public List<VirtualSubmoduleItems> GetVirtualSubmoduleItems(string familyName, string deviceID, uint moduleIdentNumber)
        {
            var module = this.FindModule(familyName, deviceID, moduleIdentNumber);
            if (module == null)
                return new List<VirtualSubmoduleItems>();

            var orderNumber = (string)module.Descendants(module.Name.Namespace + "OrderNumber").FirstOrDefault()?.Attribute("Value");
            return Submodules(module).Select(p => new VirtualSubmoduleItems
            {
                Id = (string)p.Attribute("ID"),
                SubmoduleIdentNumber = (string)p.Attribute("SubmoduleIdentNumber"),
                OrderNumber = orderNumber
            }).ToList();
        }

        public ModuleConfigurationRecords GetModuleParameters(string familyName, string deviceID, uint moduleIdentNumber, int submoduleIdentNumber, string orderNumber, VirtualSubmoduleItems virtualSubmoduleItem)
        {
            var submodule = this.FindSubmodule(familyName, deviceID, moduleIdentNumber, (uint)submoduleIdentNumber, virtualSubmoduleItem);
            if (submodule == null)
                return null;

            var ns = submodule.Name.Namespace;
            var records = new ModuleConfigurationRecords();
            foreach (var recordItem in submodule.Descendants(ns + "ParameterRecordDataItem"))
            {
                var record = new ConfigurationRecord { Index = (int)recordItem.Attribute("Index"), Length = (int)recordItem.Attribute("Length") };
                record.Parameters.AddRange(recordItem.Elements(ns + "Ref").Select(p => this.ReadParameter(p)));
                records.Records.Add(record);
            }

            var fRecordItem = submodule.Descendants(ns + "F_ParameterRecordDataItem").FirstOrDefault();
            if (fRecordItem != null)
            {
                records.FRecord = new FConfigurationRecord { Index = (int)fRecordItem.Attribute("Index"), Length = FParameterRecordLength };
                foreach (var element in fRecordItem.Elements().Where(p => FParameterLayout.ContainsKey(p.Name.LocalName)))
                {
                    var layout = FParameterLayout[element.Name.LocalName];
                    var value = (string)element.Attribute("DefaultValue") ?? "0";
                    var parameter = new ModuleParameter
                    {
                        Id = element.Name.LocalName,
                        TextId = FParameterTextIdPrefix + element.Name.LocalName,
                        ByteOffset = layout.Item1,
                        BitOffset = layout.Item2,
                        BitLength = layout.Item3,
                        DataType = layout.Item4,
                        Visible = (bool?)element.Attribute("Visible") ?? true
                    };
                    if (FParameterValues.TryGetValue(element.Name.LocalName, out var names))
                    {
                        for (var i = 0; i < names.Length; i++)
                            parameter.AllowedValues[FValueName(names[i])] = i.ToString(CultureInfo.InvariantCulture);
                    }

                    var name = FValueName(value);
                    parameter.Value = parameter.AllowedValues.ContainsKey(name) ? (object)name : long.Parse(value, CultureInfo.InvariantCulture);
                    records.FRecord.Parameters.Add(parameter);
                }
            }

            return records;
        }

        public ModuleIOData GetModuleIOData(string familyName, string deviceID, uint moduleIdentNumber, string submoduleIdentNumber, string orderNumber, int subslotNumber, VirtualSubmoduleItems virtualSubmoduleItem)
        {
            var submodule = this.FindSubmodule(familyName, deviceID, moduleIdentNumber, submoduleIdentNumber.ParseModuleIdentNumber(), virtualSubmoduleItem);
            if (submodule == null)
                return null;

            var ns = submodule.Name.Namespace;
            var ioData = submodule.Element(ns + "IOData");
            return new ModuleIOData
            {
                Input = this.ReadDataItems(ioData?.Element(ns + "Input")),
                Output = this.ReadDataItems(ioData?.Element(ns + "Output"))
            };
        }

        private List<DataItem> ReadDataItems(XElement direction)
        {
            if (direction == null)
                return new List<DataItem>();

            var ns = direction.Name.Namespace;
            return direction.Elements(ns + "DataItem").Select(p => new DataItem
            {
                TextId = (string)p.Attribute("TextId"),
                DataType = ParseDataType((string)p.Attribute("DataType")),
                Length = (int?)p.Attribute("Length") ?? 0,
                UseAsBits = (bool?)p.Attribute("UseAsBits") ?? false,
                BitDataItems = p.Elements(ns + "BitDataItem").Select(b => new BitDataItem
                {
                    BitOffset = (int)b.Attribute("BitOffset"),
                    TextId = (string)b.Attribute("TextId"),
                    Description = GetText(b, (string)b.Attribute("TextId")),
                    ShortDescription = GetText(b, (string)b.Attribute("TextId"))
                }).ToList()
            }).ToList();
        }

        /// <summary>
        /// A Bit is a one-bit field, a BitArea a field of BitLength bits; the allowed values come
        /// from the value list the parameter targets, else from the values (not ranges) it lists.
        /// </summary>
        private ModuleParameter ReadParameter(XElement reference)
        {
            var dataType = (string)reference.Attribute("DataType");
            var isBitField = dataType == "Bit" || dataType == "BitArea";
            var textId = (string)reference.Attribute("TextId");
            var parameter = new ModuleParameter
            {
                Id = GetText(reference, textId),
                TextId = textId,
                DataType = isBitField ? ModuleParameterDataType.Unsigned8 : ParseDataType(dataType),
                ByteOffset = (int)reference.Attribute("ByteOffset"),
                BitOffset = (int?)reference.Attribute("BitOffset") ?? 0,
                BitLength = dataType == "Bit" ? 1 : (int?)reference.Attribute("BitLength") ?? (isBitField ? 1 : 0),
                Length = (int?)reference.Attribute("Length") ?? 0,
                ValueItemTarget = (string)reference.Attribute("ValueItemTarget") ?? string.Empty,
                Visible = (bool?)reference.Attribute("Visible") ?? true,
                Value = long.Parse((string)reference.Attribute("DefaultValue") ?? "0", CultureInfo.InvariantCulture)
            };

            var allowedValues = new SerializableDictionary<string, string>();
            var valueItem = reference.Document.Descendants(reference.Name.Namespace + "ValueItem")
                .FirstOrDefault(p => (string)p.Attribute("ID") == parameter.ValueItemTarget);
            if (valueItem != null)
            {
                foreach (var assign in valueItem.Descendants(reference.Name.Namespace + "Assign"))
                    allowedValues[GetText(reference, (string)assign.Attribute("TextId"))] = (string)assign.Attribute("Content");
            }
            else
            {
                foreach (var value in ((string)reference.Attribute("AllowedValues") ?? string.Empty).Split(' ').Where(p => p.Length > 0 && !p.Contains("..")))
                    allowedValues[value] = value;
            }

            parameter.AllowedValues = allowedValues;
            if (this.rangeParser != null && textId != null && this.rangeParser.ParameterRanges.TryGetValue(textId, out var ranges))
                parameter.Ranges = ranges;

            return parameter;
        }

        /// <summary>
        /// The submodule that the module allows in its further subslots (its useable submodules)
        /// with the ident number; null when it allows none such.
        /// </summary>
        public VirtualSubmoduleItems GetUseableSubmodule(string familyName, string deviceID, uint moduleIdentNumber, uint submoduleIdentNumber)
        {
            var module = this.FindModule(familyName, deviceID, moduleIdentNumber);
            var submodule = module == null ? null : UseableSubmodules(module).FirstOrDefault(p => HasIdentNumber(p, submoduleIdentNumber));
            return submodule == null ? null : new VirtualSubmoduleItems
            {
                Id = (string)submodule.Attribute("ID"),
                SubmoduleIdentNumber = (string)submodule.Attribute("SubmoduleIdentNumber")
            };
        }

        /// <summary>
        /// The submodule of the variant when it has an ID, else the one with the ident number, of the
        /// module's own and its useable submodules.
        /// </summary>
        private XElement FindSubmodule(string familyName, string deviceID, uint moduleIdentNumber, uint submoduleIdentNumber, VirtualSubmoduleItems virtualSubmoduleItem)
        {
            var module = this.FindModule(familyName, deviceID, moduleIdentNumber);
            if (module == null)
                return null;

            var submodules = Submodules(module).Concat(UseableSubmodules(module));
            if (!string.IsNullOrEmpty(virtualSubmoduleItem?.Id))
                return submodules.FirstOrDefault(p => (string)p.Attribute("ID") == virtualSubmoduleItem.Id);

            return submodules.FirstOrDefault(p => HasIdentNumber(p, submoduleIdentNumber));
        }

        /// <summary>
        /// The module or device access point with the ident number, in the file of the device.
        /// </summary>
        private XElement FindModule(string familyName, string deviceID, uint moduleIdentNumber)
        {
            var document = this.Documents.FirstOrDefault(d => d.Descendants().Any(p => p.Name.LocalName == "DeviceIdentity"
                && ((string)p.Attribute("VendorID")).ParseModuleIdentNumber() == familyName.ParseModuleIdentNumber()
                && ((string)p.Attribute("DeviceID")).ParseModuleIdentNumber() == deviceID.ParseModuleIdentNumber()));

            return document?.Descendants()
                .Where(p => p.Name.LocalName == "ModuleItem" || p.Name.LocalName == "DeviceAccessPointItem")
                .FirstOrDefault(p => ((string)p.Attribute("ModuleIdentNumber")).ParseModuleIdentNumber() == moduleIdentNumber);
        }

        private List<XDocument> Documents
        {
            get
            {
                return this.documents ?? (this.documents = Directory.GetFiles(this.folder, "GSDML-*.xml").Select(XDocument.Load).ToList());
            }
        }

        private static IEnumerable<XElement> Submodules(XElement module)
        {
            return module.Descendants(module.Name.Namespace + "VirtualSubmoduleItem");
        }

        /// <summary>
        /// The submodules of the file's submodule list that the module's UseableSubmodules name.
        /// </summary>
        private static IEnumerable<XElement> UseableSubmodules(XElement module)
        {
            var targets = module.Descendants(module.Name.Namespace + "SubmoduleItemRef").Select(p => (string)p.Attribute("SubmoduleItemTarget")).ToList();
            return module.Document.Descendants(module.Name.Namespace + "SubmoduleItem").Where(p => targets.Contains((string)p.Attribute("ID")));
        }

        private static bool HasIdentNumber(XElement submodule, uint submoduleIdentNumber)
        {
            return ((string)submodule.Attribute("SubmoduleIdentNumber")).ParseModuleIdentNumber() == submoduleIdentNumber;
        }

        /// <summary>
        /// A named F value as the parameter assigners name it: the GSDML value without '-' and '/',
        /// "Item" before a leading digit ("3-Byte-CRC" is "Item3ByteCRC", "CRC-Seed24/32" is
        /// "CRCSeed2432").
        /// </summary>
        private static string FValueName(string value)
        {
            var name = value.Replace("-", string.Empty).Replace("/", string.Empty);
            return char.IsDigit(name[0]) ? "Item" + name : name;
        }

        /// <summary>
        /// The primary language text of the text ID, or the ID itself.
        /// </summary>
        private static string GetText(XElement element, string textId)
        {
            var text = element.Document.Descendants(element.Name.Namespace + "PrimaryLanguage").Elements()
                .FirstOrDefault(p => (string)p.Attribute("TextId") == textId);
            return (string)text?.Attribute("Value") ?? textId;
        }

        /// <summary>
        /// A GSDML data type name as the enum spells it: "Unsigned8" is Unsigned8, "Float32" is
        /// Float32; Unknown when it has none. The F message trailers are the Unsigned32 and
        /// UNSIGNED40 items that the F communication takes as the trailer.
        /// </summary>
        private static ModuleParameterDataType ParseDataType(string name)
        {
            if (name == "F_MessageTrailer4Byte")
                return ModuleParameterDataType.Unsigned32;
            if (name == "F_MessageTrailer5Byte")
                return ModuleParameterDataType.UNSIGNED40;

            if (name != null && Enum.TryParse(name, false, out ModuleParameterDataType dataType))
                return dataType;

            var plain = (name ?? string.Empty).Replace("_", string.Empty);
            return Enum.GetValues(typeof(ModuleParameterDataType)).Cast<ModuleParameterDataType>()
                .FirstOrDefault(p => string.Equals(p.ToString(), plain, StringComparison.OrdinalIgnoreCase));
        }
    }
}
