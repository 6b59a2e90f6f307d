/*
 * Loads a Crystal Reports file into a shared ReportDocument, shows its sections and report objects
 * as a tree, and lets the user edit the selected object through a PropertyGrid by way of
 * ReportObjectWrapper. The export buttons flatten the main report's text and field objects into
 * ReportObjectConfig records and write them as JSON or XML to a fixed relative file name. The
 * import buttons read that file back and apply text, font and color to objects found by section
 * name and object name. reportDoc is the state they all share: loading replaces it, and export,
 * import and grid edits all act on the document it currently holds. Changes stay in the loaded
 * document in memory, since nothing here writes the .rpt back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Newtonsoft.Json;

namespace PawnManagement.Testing
{
    public partial class FormReportObjectConfig : Form
    {
        /// <summary>
        /// Assigned a fresh ReportDocument at the start of each load attempt, before Load runs, so
        /// after a failed Load it holds that new document and not the previous one.
        /// </summary>
        private ReportDocument reportDoc;

        public FormReportObjectConfig()
        {
            InitializeComponent();
        }

        private void btnLoadReport_Click(object sender, EventArgs e)
        {
            using (var open = new OpenFileDialog { Filter = "Crystal Reports (*.rpt)|*.rpt" })
            {
                if (open.ShowDialog() == DialogResult.OK)
                {
                    LoadReport(open.FileName);
                }
            }
        }

        /// <summary>
        /// Builds a tree with one root for the file, one child per section and one grandchild per
        /// report object. Subreport objects get their subreport's sections nested under their own
        /// node, and this nesting goes only one level deep. Any exception during the load or the
        /// walk is shown in a message box.
        /// </summary>
        private void LoadReport(string filePath)
        {
            try
            {
                reportDoc = new ReportDocument();
                reportDoc.Load(filePath);

                // Runs after Load, so if Load throws, the previous report's tree is still shown.
                treeView1.Nodes.Clear();

                TreeNode root = new TreeNode("Report: " + Path.GetFileName(filePath));
                treeView1.Nodes.Add(root);

                foreach (Section section in reportDoc.ReportDefinition.Sections)
                {
                    TreeNode secNode = new TreeNode(section.Name);
                    root.Nodes.Add(secNode);

                    foreach (ReportObject ro in section.ReportObjects)
                    {
                        TreeNode objNode = new TreeNode($"{ro.Kind} - {ro.Name}");
                        // AfterSelect uses this tag to tell object nodes from root and section
                        // nodes, which carry no tag.
                        objNode.Tag = ro;
                        secNode.Nodes.Add(objNode);

                        if (ro is SubreportObject sub)
                        {
                            // Subreport objects show up in the tree, but ExtractConfigs and
                            // ApplyConfigs walk only the main report's sections and never reach
                            // them.
                            var subDoc = sub.OpenSubreport(sub.SubreportName);
                            foreach (Section subSec in subDoc.ReportDefinition.Sections)
                            {
                                TreeNode subSecNode = new TreeNode("Subreport: " + subSec.Name);
                                objNode.Nodes.Add(subSecNode);

                                foreach (ReportObject subRo in subSec.ReportObjects)
                                {
                                    TreeNode subObjNode = new TreeNode($"{subRo.Kind} - {subRo.Name}");
                                    subObjNode.Tag = subRo;
                                    subSecNode.Nodes.Add(subObjNode);
                                }
                            }
                        }
                    }
                }

                root.Expand();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading report: " + ex.Message);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A new wrapper is built on every selection, and it holds the live tagged object, so
            // grid edits change the loaded report at once.
            if (e.Node.Tag is ReportObject ro)
            {
                propertyGrid1.SelectedObject = new ReportObjectWrapper(ro);
            }
            else
            {
                propertyGrid1.SelectedObject = null;
            }
        }

        // -------------------------
        // EXPORT CONFIG
        // -------------------------
        private void btnExportJson_Click(object sender, EventArgs e)
        {
            // ExtractConfigs reads reportDoc.ReportDefinition, so it needs a loaded report.
            if (reportDoc == null) { MessageBox.Show("Load a report first."); return; }
            List<ReportObjectConfig> configs = ExtractConfigs(reportDoc);
            // The relative file name resolves against the process's current working directory, so
            // the import buttons find this file only if that directory has not changed.
            SaveAsJson(configs, "reportConfig.json");
            MessageBox.Show("Exported to reportConfig.json");
        }

        private void btnExportXml_Click(object sender, EventArgs e)
        {
            if (reportDoc == null) { MessageBox.Show("Load a report first."); return; }
            List<ReportObjectConfig> configs = ExtractConfigs(reportDoc);
            SaveAsXml(configs, "reportConfig.xml");
            MessageBox.Show("Exported to reportConfig.xml");
        }

        // -------------------------
        // IMPORT CONFIG
        // -------------------------
        private void btnImportJson_Click(object sender, EventArgs e)
        {
            // Only the file's presence is checked here; ApplyConfigs is handed reportDoc as it
            // stands.
            if (!File.Exists("reportConfig.json")) { MessageBox.Show("reportConfig.json not found."); return; }
            var configs = LoadFromJson("reportConfig.json");
            ApplyConfigs(reportDoc, configs);
            MessageBox.Show("Applied JSON config to report.");
        }

        private void btnImportXml_Click(object sender, EventArgs e)
        {
            if (!File.Exists("reportConfig.xml")) { MessageBox.Show("reportConfig.xml not found."); return; }
            var configs = LoadFromXml("reportConfig.xml");
            ApplyConfigs(reportDoc, configs);
            MessageBox.Show("Applied XML config to report.");
        }

        // -------------------------
        // EXTRACT CONFIG
        // -------------------------
        private List<ReportObjectConfig> ExtractConfigs(ReportDocument rpt)
        {
            // Only TextObject and FieldObject produce records; every other object kind is skipped.
            List<ReportObjectConfig> list = new List<ReportObjectConfig>();

            foreach (Section section in rpt.ReportDefinition.Sections)
            {
                foreach (ReportObject obj in section.ReportObjects)
                {
                    if (obj is TextObject txt)
                    {
                        // ToHtml stores the color as a string without alpha. For example, an RGB
                        // color of 255,0,0 becomes "#FF0000", which FromHtml in ApplyConfigs turns
                        // back into an opaque color.
                        list.Add(new ReportObjectConfig()
                        {
                            SectionName = section.Name,
                            ObjectName = txt.Name,
                            ObjectKind = obj.Kind.ToString(),
                            Text = txt.Text,
                            FontName = txt.Font.Name,
                            FontSize = txt.Font.Size,
                            FontColor = System.Drawing.ColorTranslator.ToHtml(txt.Color)
                        });
                    }
                    else if (obj is FieldObject field)
                    {
                        // For a field, Text holds the object's name rather than any value, and
                        // ApplyConfigs never writes Text back to field objects.
                        list.Add(new ReportObjectConfig()
                        {
                            SectionName = section.Name,
                            ObjectName = field.Name,
                            ObjectKind = obj.Kind.ToString(),
                            Text = field.Name,
                            FontName = field.Font.Name,
                            FontSize = field.Font.Size,
                            FontColor = System.Drawing.ColorTranslator.ToHtml(field.Color)
                        });
                    }
                }
            }

            return list;
        }

        // -------------------------
        // SAVE CONFIG
        // -------------------------
        private void SaveAsJson(List<ReportObjectConfig> configs, string path)
        {
            // WriteAllText replaces any existing file; Indented puts one property per line.
            File.WriteAllText(path, JsonConvert.SerializeObject(configs, Formatting.Indented));
        }

        private void SaveAsXml(List<ReportObjectConfig> configs, string path)
        {
            XmlSerializer ser = new XmlSerializer(typeof(List<ReportObjectConfig>));
            // FileMode.Create truncates an existing file, so a shorter list leaves no old XML
            // after the new content.
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                ser.Serialize(fs, configs);
            }
        }

        // -------------------------
        // LOAD CONFIG
        // -------------------------
        private List<ReportObjectConfig> LoadFromJson(string path)
        {
            return JsonConvert.DeserializeObject<List<ReportObjectConfig>>(File.ReadAllText(path));
        }

        private List<ReportObjectConfig> LoadFromXml(string path)
        {
            // Must use the same List<ReportObjectConfig> type as SaveAsXml, or the root element
            // will not match.
            XmlSerializer ser = new XmlSerializer(typeof(List<ReportObjectConfig>));
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                // Returning inside the using still disposes the stream.
                return (List<ReportObjectConfig>)ser.Deserialize(fs);
            }
        }

        // -------------------------
        // APPLY CONFIG
        // -------------------------
        private void ApplyConfigs(ReportDocument rpt, List<ReportObjectConfig> configs)
        {
            // Each entry is found by section name, then object name. Entries whose lookup, font or
            // color conversion throws are skipped by the empty catch, so one bad entry does not
            // stop the rest. A TextObject gets its text, font and color; a FieldObject gets only
            // font and color.
            foreach (var cfg in configs)
            {
                try
                {
                    Section sec = rpt.ReportDefinition.Sections[cfg.SectionName];
                    ReportObject ro = sec.ReportObjects[cfg.ObjectName];

                    if (ro is TextObject t)
                    {
                        t.Text = cfg.Text;
                        // Built from name and size alone, so the style becomes Regular. For
                        // example, a bold title comes back non-bold, unlike the wrapper's setters,
                        // which keep the current style.
                        t.ApplyFont(new System.Drawing.Font(cfg.FontName, cfg.FontSize));
                        t.Color = System.Drawing.ColorTranslator.FromHtml(cfg.FontColor);
                    }
                    else if (ro is FieldObject f)
                    {
                        f.ApplyFont(new System.Drawing.Font(cfg.FontName, cfg.FontSize));
                        f.Color = System.Drawing.ColorTranslator.FromHtml(cfg.FontColor);
                    }
                }
                catch
                {
                    // ignore objects that can't be applied (like deleted or moved)
                }
            }
        }
    }

    // -------------------------
    // Wrapper for editing props
    // -------------------------
    public class ReportObjectWrapper
    {
        /// <summary>
        /// Every write-through property below changes this object directly; the wrapper stores no
        /// copies.
        /// </summary>
        private readonly ReportObject _obj;

        public ReportObjectWrapper(ReportObject obj)
        {
            _obj = obj;
        }

        /// <summary>
        /// ReadOnly(true) makes the PropertyGrid show these three properties greyed out and not
        /// editable.
        /// </summary>
        [ReadOnly(true)]
        public string Name => _obj.Name;

        [ReadOnly(true)]
        public string Kind => _obj.Kind.ToString();

        [ReadOnly(true)]
        public string ObjectType => _obj.GetType().Name;

        /// <summary>
        /// Objects that are not TextObject show an empty string, and edits to them are dropped.
        /// </summary>
        public string Text
        {
            get => (_obj is TextObject t) ? t.Text : string.Empty;
            set { if (_obj is TextObject t) t.Text = value; }
        }

        /// <summary>
        /// Objects that are neither text nor field report Black here, an empty font name and a size
        /// of 0, and all three setters do nothing for them.
        /// </summary>
        public System.Drawing.Color FontColor
        {
            get
            {
                if (_obj is TextObject t) return t.Color;
                if (_obj is FieldObject f) return f.Color;
                return System.Drawing.Color.Black;
            }
            set
            {
                if (_obj is TextObject t) t.Color = value;
                if (_obj is FieldObject f) f.Color = value;
            }
        }

        public string FontName
        {
            get
            {
                if (_obj is TextObject t) return t.Font.Name;
                if (_obj is FieldObject f) return f.Font.Name;
                return string.Empty;
            }
            set
            {
                // A new Font keeps the current size and style and changes only the family. For
                // example, Arial 10pt Bold set to "Tahoma" becomes Tahoma 10pt Bold.
                if (_obj is TextObject t) t.ApplyFont(new System.Drawing.Font(value, t.Font.Size, t.Font.Style));
                if (_obj is FieldObject f) f.ApplyFont(new System.Drawing.Font(value, f.Font.Size, f.Font.Style));
            }
        }

        public float FontSize
        {
            get
            {
                if (_obj is TextObject t) return t.Font.Size;
                if (_obj is FieldObject f) return f.Font.Size;
                return 0;
            }
            set
            {
                // Keeps the family and style; setting 12 on Arial 10pt Bold gives Arial 12pt Bold.
                // A size of zero or less makes the Font constructor throw ArgumentException, which
                // the PropertyGrid reports as an invalid value.
                if (_obj is TextObject t) t.ApplyFont(new System.Drawing.Font(t.Font.FontFamily, value, t.Font.Style));
                if (_obj is FieldObject f) f.ApplyFont(new System.Drawing.Font(f.Font.FontFamily, value, f.Font.Style));
            }
        }
    }
}
