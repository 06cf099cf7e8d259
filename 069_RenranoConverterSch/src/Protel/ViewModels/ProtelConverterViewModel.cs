/*
 * Reads a list of Protel schematic files into ProtelFileReader_pcf objects and converts them into
 * one Renrano project. The constructor uses Path and pfr as working state for each file: it sets
 * Path, CreateSchematicObject reads that file into pfr, and the reader is then stored under the
 * file name without its extension. Convert builds a project in the temporary import directory.
 * Inside scoped helper instances it hands every reader to ProtelFileHelper, then renames duplicate
 * library references and reports duplicate pin numbers. Any failure is shown to the user, and
 * Convert then returns null.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Converter.Sch.Utility;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using static System.LM;
using System.Linq;
using System.Windows;
using Environment = Renrano.Data.Web.Environment;
using ElementsType = Renrano.Data.Web.Environment.ElementsType;
using Project = Renrano.Data.Project;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Converter.Sch.Protel.ViewModels
{
  public class ProtelConverterViewModel
  : ObservableObject
  {
    /// <summary>
    /// Files are keyed by name without extension, so two paths with the same file name in different
    /// folders leave only the later reader in the dictionary.
    /// </summary>
    public ProtelConverterViewModel(List<string> path_list)
    {
      this.pfr_dictionary = new Dictionary<string, ProtelFileReader_pcf>();
      foreach(string path in path_list)
      {
        this.Path = path;
        this.CreateSchematicObject();
        this.pfr_dictionary[System.IO.Path.GetFileNameWithoutExtension(path)] = this.pfr;
      }
    }

    #region Binding Source

    public const string PathPropertyName = "Path";
    private string path = null;
    public string Path
    {
      get
      {
        return this.path;
      }

      set
      {
        this.Set(PathPropertyName, ref this.path, value);
      }
    }

    public const string ProgressVisibilityPropertyName = "ProgressVisibility";
    private Visibility progress_visibility = Visibility.Collapsed;
    public Visibility ProgressVisibility
    {
      get
      {
        return this.progress_visibility;
      }

      set
      {
        this.Set(ProgressVisibilityPropertyName, ref this.progress_visibility, value);
      }
    }

    public const string ProgressTextPropertyName = "ProgressText";
    private string progress_text = null;
    public string ProgressText
    {
      get
      {
        return this.progress_text;
      }

      set
      {
        this.Set(ProgressTextPropertyName, ref this.progress_text, value);
      }
    }

    public const string ProgressCurrentStepPropertyName = "ProgressCurrentStep";
    private int progress_current_step = 0;
    public int ProgressCurrentStep
    {
      get
      {
        return this.progress_current_step;
      }

      set
      {
        this.Set(ProgressCurrentStepPropertyName, ref this.progress_current_step, value);
      }
    }

    #endregion

    #region Function

    /// <summary>
    /// Flags are reset first so that messages from the previous file are not shown for this one. A
    /// reader whose Setup leaves ParsecData null is treated as an invalid file.
    /// </summary>
    private void CreateSchematicObject()
    {
      using(var progress = ProgressNavigator.CreateNavigator())
      {
        try
        {
          CommandCheck.Instance.ReSetFlgs();
          this.pfr = new ProtelFileReader_pcf(Path, null);
          pfr.Setup();

          if(pfr.ParsecData == null)
          {
            throw new Exception("'{0}'\nは有効なProtel形式ではありません.".F(Path));
          }

          CommandCheck.Instance.ShowFailedMessageDialog();
        }
        catch(Exception e)
        {
          // On failure Path is cleared, so the bound view shows no file, and the failure list is
          // reset.
          Path = string.Empty;
          ExceptionTool.ShowConverterErrorMessage(e);
          FailedMessageList.Instance.ReSetFlgs();
        }
      }
    }

    public IProjectManager Convert(IRenranoWindow mainframe, bool use_electric, string project_name)
    {
      IProjectManager pm = null;
      try
      {
        // With no files read, nothing is created and null is returned.
        if(this.pfr_dictionary.Count == 0)
        {
          return pm;
        }
        FailedMessageList.Instance.ReSetFlgs();

        using(var progress = ProgressNavigator.CreateNavigator())
        {
          progress.CurrentStep = 0.1;

          var temporary_directory = Directory.TemporaryImportDirectory;

          ProjectBone pb = null;
          var elems_type = ElementsType.Project | ElementsType.Library;
          var requester = Environment.CreateDefault(elems_type);

          // A null requester aborts the conversion. IsNotFound only shows a message, and the
          // project is still created.
          if(requester == null)
          {
            throw new Exception("データベースへの接続に失敗しました.");
          }
          else if(requester.IsNotFound)
          {
            MessageDialog.Show(Renrano_.Message((Message)621).F(elems_type));
          }
          pb = (ProjectBone)new Header_projects(Header.Spatials.convert).CreateNotFoundObject();
          pb.Name = project_name;
          pb.Directory = temporary_directory;

          Project project = null;
          //全ての初期設定
          using(DeviceBlockHelper.CreateSection_DeviceBlockHelperInstance())
          using(ProtelFileHelper.CreateSection_ProtelFileHelperInstance())
          {
            // The helper instances exist only inside these using sections, so
            // SetUseElectricSymbol, SetProject and CreateSchematicFile must all run here.
            ProtelFileHelper.Instance.SetUseElectricSymbol(use_electric);

            project = ProtelFileHelper.Instance.SetProject(pb);
            using(progress.CreateSubNavigator(0.8, 0x64))
            {
              pm = mainframe.ManagerFactory.CreateProjectManager(mainframe, project);
            }

            using(pm.CreateSection_NoneEntryCommand())
            {
              // These are set before CreateSchematicFile runs, so the failure list has the main
              // frame and project path throughout the conversion.
              FailedMessageList.Instance.MainFrame = mainframe;
              FailedMessageList.Instance.ProjectPath = pm.ProjectPath;
              //プロジェクトファイルに変換
              foreach(var data_core in ProtelFileHelper.Instance.CreateSchematicFile(pm, this.pfr_dictionary))
              {
                if(data_core != null)
                {
                  // Null entries are skipped, and each produced data core is reset and marked
                  // dirty.
                  data_core.Catetaker.Reset();
                  data_core.IsDirty = true;
                }
              }
            }
          }

          //Library側のReference重複修正
          CorrectLibraryReference(pm);
          // Both corrections run on the finished project after the helper sections have been
          // disposed.
          CorrectPinNoInLibrary(pm);
        }
      }
      catch(Exception e)
      {
        ExceptionTool.ShowConverterErrorMessage(e);
        FailedMessageList.Instance.ReSetFlgs();
        // Any exception, including one from the corrections, discards the project manager, and the
        // caller receives null.
        pm = null;
      }
      return pm;
    }

    /// <summary>
    /// Library に設定している Reference を修正する
    /// </summary>
    /// <param name="pm"></param>
    private void CorrectLibraryReference(IProjectManager pm)
    {
      // The first library with a given reference keeps it, and later duplicates get the first free
      // suffix from _1 to _(count - 1). For example, three libraries named U become U, U_1 and
      // U_2: the third tries U_1, finds it taken, and takes U_2. If no suffix in that range is
      // free, the reference stays duplicated. Null libraries are skipped but still count toward
      // library_count.
      var control_list = new List<string>();
      var library_count = pm.ProjectHasLibraries.Count();

      foreach(var phl in pm.ProjectHasLibraries)
      {
        if(phl?.Library == null)
        {
          continue;
        }

        var lib_reference = phl.Library.Reference;
        if(control_list.Contains(lib_reference))
        {
          for(int i = 1; i < library_count; i++)
          {
            var new_reference = $"{lib_reference}_{i}";
            if(control_list.Contains(new_reference))
            {
              continue;
            }

            phl.Library.Reference = new_reference;
            control_list.Add(new_reference);

            // The reported document is the data core of the first gate whose symbol link has one,
            // or an empty string if no gate does.
            var dc = phl.Library.GetLibraryHasGates().FirstOrDefault(a => a?.SymbolLink?.BelongDataCore != null)?.SymbolLink?.BelongDataCore;
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.CorrectDuplicateReference,
                                                        dc?.DocumentName ?? string.Empty,
                                                        lib_reference,
                                                        new_reference);
            break;
          }
        }
        else
        {
          control_list.Add(lib_reference);
        }
      }
    }

    /// <summary>
    /// Library 内で pin_no が被っているものを取得する
    /// </summary>
    /// <param name="pm"></param>
    private static void CorrectPinNoInLibrary(IProjectManager pm)
    {
      // Duplicates are only reported, not changed. Each library gets a fresh set, so equal numbers
      // in different libraries are allowed. For example, pins with pin numbers {1} and {1, 2}
      // report 1 once.
      foreach(var library in pm.Libraries)
      {
        HashSet<string> pin_no_hash = new HashSet<string>();
        foreach(var p in library.Pins)
        {
          foreach(var p_no in p.MultiPinNos)
          {
            if(!pin_no_hash.Add(p_no))
            {
              var dc = library.GetSheetWithPin(p);
              FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.LibraryPinNoOverlap,
                                                          dc.DocumentName,
                                                          library.Reference,
                                                          p_no);
            }
          }
        }
      }
    }

    #endregion
    /// <summary>
    /// Filled in the constructor and passed whole to CreateSchematicFile.
    /// </summary>
    Dictionary<string, ProtelFileReader_pcf> pfr_dictionary;
    /// <summary>
    /// Holds the reader for the path most recently read by CreateSchematicObject.
    /// </summary>
    private ProtelFileReader_pcf pfr;
  }
}
