/*
 * Models one panel file: its header, its serialized PCB entity, and a copy of its setting models
 * keyed by SettingModelKey. It can be built from either of two DTO forms, or from a
 * PanelFileIdentifier. In every case UpdatedAt comes from the header's ModifiedAt when the header
 * is a ProjectNode that has one, and is DateTime.MinValue otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
	public class SchemaPanelFileModel : SchemaPanelPcbFileModel
	{
		private Dictionary<SettingModelKey, ISettingModel> _setting_models = new Dictionary<SettingModelKey, ISettingModel>();

		public Dictionary<SettingModelKey, ISettingModel> SettingModels
		{
			get
			{
				return _setting_models;
			}
			set
			{
				_setting_models = value;
			}
		}

		/// <summary>
		/// Only used by Create, which fills every member itself.
		/// </summary>
		private SchemaPanelFileModel()
		{
		}

		public SchemaPanelFileModel(LegacySchemaPanelFileDto dto)
		{
			base.Header = dto.Header;
			SerializedEntity = dto.SerializedEntity;
			System.DateTime? modifiedAt = (base.Header as ProjectNode)?.ModifiedAt;
			UpdatedAt = ((!modifiedAt.HasValue) ? System.DateTime.MinValue : modifiedAt.GetValueOrDefault());
			OriginModel = dto.OriginModel;
		}

		public SchemaPanelFileModel(PanelFileDto dto)
		{
			LegacySchemaPanelFileDto legacyPanelDto = dto.LegacyPanelDto;
			base.Header = legacyPanelDto.Header;
			SerializedEntity = legacyPanelDto.SerializedEntity;
			System.DateTime? modifiedAt = (base.Header as ProjectNode)?.ModifiedAt;
			UpdatedAt = ((!modifiedAt.HasValue) ? System.DateTime.MinValue : modifiedAt.GetValueOrDefault());
			OriginModel = legacyPanelDto.OriginModel;
			// The dictionary is copied, so later edits to it do not reach the DTO; a null source
			// gives an empty dictionary.
			SettingModels = ((dto.SettingModels == null) ? new Dictionary<SettingModelKey, ISettingModel>() : new Dictionary<SettingModelKey, ISettingModel>(dto.SettingModels));
		}

		public static SchemaPanelFileModel Create(PanelFileIdentifier panel_file_identifier)
		{
			// The identifier is written to its node before the header is cloned, so the clone
			// carries the written values.
			panel_file_identifier.WriteToNode(panel_file_identifier.Header as ProjectNode, true);
			SchemaPanelFileModel resultModel = new SchemaPanelFileModel();
			PCB.ClonableEntity entity = new PCB.ClonableEntity();
			resultModel.Header = panel_file_identifier.Header.Clone() as Renrano.Data.Web.AbstractHeader;
			resultModel.SerializedEntity = entity;
			System.DateTime? modifiedAt = (resultModel.Header as ProjectNode)?.ModifiedAt;
			System.DateTime updatedAt;
			if (!modifiedAt.HasValue)
			{
				updatedAt = System.DateTime.MinValue;
			}
			else
			{
				modifiedAt = (resultModel.Header as ProjectNode)?.ModifiedAt;
				updatedAt = modifiedAt.GetValueOrDefault();
			}
			resultModel.UpdatedAt = updatedAt;
			resultModel.OriginModel = (panel_file_identifier.Header as ProjectNode)?.CurrentModel();
			// The entity is filled from the identifier after it is attached to the model.
			panel_file_identifier.WriteFromEntity(entity);
			// Each child entity is then replaced by a clone and wrapped in a new RaiseEventList,
			// so the model does not share the children written by the identifier.
			PCB.Entity[] anyEntities = entity.AnyEntities.Select((PCB.Entity item) => item.Clone() as PCB.Entity).ToArray();
			entity.AnyEntities = new RaiseEventList<PCB.Entity>(anyEntities);
			// Setting models are copied only when the identifier's core and environment supply
			// them; otherwise the empty default stays.
			var settingModels = panel_file_identifier.Core?.Environment;
			if (settingModels?.SettingModels != null)
			{
				resultModel.SettingModels = new Dictionary<SettingModelKey, ISettingModel>(settingModels.SettingModels);
			}
			return resultModel;
		}

		public override string GetFileName()
		{
			return SchemaProjectFileModel.ToFileNameForModel(this);
		}
	}
}
