/*
 * Holds a board's attributes as a set and serves them to BOM export and part matching. The match
 * ID is stored as the attribute named after DefinitionedAttribute.PartMatchID. SetMatchID writes
 * it into this set and, when the object was built from a BoardInfoSettingModel, also into the
 * model's user attributes so the two stay in step. GetBomAttribute chooses its lookup by the bit
 * type of the requested attribute name.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class BoardInfo : IMatchIdHolder, IBomAttributeReader, IBoardInfo
    {
        public string GetMatchID()
        {
            // Returns null when no match ID attribute exists. The name compared is
            // PartMatchID.ToString().
            return Attributes.Where(a => a.AttributeName == Type.DefinitionedAttribute.PartMatchID.ToString()).FirstOrDefault()?.Value;
        }

        public void SetMatchID(string match_id)
        {
            // An existing match ID attribute is updated in place; otherwise a new one is added to
            // the set.
            if (Attributes.Where(a => a.AttributeName == Type.DefinitionedAttribute.PartMatchID.ToString()).FirstOrDefault() is var a and not null)
            {
                a.Value = match_id;
            }
            else
            {
                Attributes.Add(new CustomBoardAttribute(Type.DefinitionedAttribute.PartMatchID.ToString(), match_id));
            }
            // Attributes is a separate set built in the constructor, so an attribute added to it
            // does not reach the model's UserAttributes, and the model has to be updated
            // separately. _model is null after the parameterless constructor, and then only the
            // local set changes.
            if (_model is not null)
            {
                setModelMatchID(match_id);
            }
        }
        private void setModelMatchID(string a)
        {
            if (_model.UserAttributes.FirstOrDefault(a => a.AttributeName == Type.DefinitionedAttribute.PartMatchID.ToString()) is var b and not null)
            {
                b.Value = a;
            }
            else
            {
                _model.UserAttributes.Add(new CustomBoardAttribute(DefinitionedAttribute.PartMatchID.ToString(), a));
            }
        }

        public bool IsExportBom()
        {
            return true;
        }

        public bool IsOutputBom()
        {
            return true;
        }

        public string GetBomAttribute(string attribute,IDictionary<string,string> link_cache)
        {
            // A name that is not a defined attribute gives null here and falls to the default
            // branch. That branch returns the value of the first attribute with exactly that name,
            // or null if there is none.
            switch (attribute.ToDefinitionedAttribute()?.ToBitType())
            {
                case DefinitionedAttribute.BitType.CompareInformation:
                    {
                        foreach (var item in Attributes)
                        {
                            // Compares against PartMatchID.ViewName, and returns an empty string
                            // rather than null when nothing matches.
                            if (item.AttributeName == DefinitionedAttribute.PartMatchID.ViewName)
                            {
                                return item.Value;
                            }
                        }
                        return string.Empty;
                    }
                case DefinitionedAttribute.BitType.BatchUpdate:
                    {
                        // Batch-update attributes report the text "1" whatever attributes are
                        // stored.
                        return 1.ToString();
                    }
                default:
                case DefinitionedAttribute.BitType.View:
                    {
                        foreach (var item in Attributes)
                        {
                            if (item.AttributeName == attribute)
                            {
                                return item.Value;
                            }
                        }
                        return null;
                    }
                case DefinitionedAttribute.BitType.PlacedPart:
                    {
                        foreach (var item in Attributes)
                        {
                            if (item.AttributeName == attribute)
                            {
                                return item.Value;
                            }
                        }
                        return null;
                    }
            }
        }

        private HashSet<AbstractBoardAttribute> _attributes;
        public HashSet<AbstractBoardAttribute> Attributes
        {
            get => _attributes;
            private set
            {
                _attributes = value;
            }
        }
        #region IBoardInfo
        IEnumerable<AbstractBoardAttribute> IBoardInfo.Attributes => Attributes;
        #endregion

        public BoardInfo()
        {
            Attributes = new HashSet<AbstractBoardAttribute>();
        }
        public BoardInfo(BoardInfoSettingModel model)
        {
            // The PCB-linked attributes that are AbstractBoardAttribute are merged with the user
            // attributes into a new set. The attribute objects themselves are shared with the
            // model, so changing a Value here also changes it in the model.
            Attributes = model.PCBLinkedAttributes.OfType<AbstractBoardAttribute>().Concat(model.UserAttributes).ToHashSet();
            // Copied once here, so later changes to the model's flag are not seen by this object.
            IsUpdateCompareOperation = model.IsUpdateCompareOperation;
            _model = model;
        }
        private bool _isUpdateCompareOperation;
        public bool IsUpdateCompareOperation
        {
            get => _isUpdateCompareOperation;
            private set => _isUpdateCompareOperation = value;
        }
        bool IBoardInfo.IsUpdateCompareOperation => IsUpdateCompareOperation;

        public static BoardInfo CreateTestData()
        {
            // The collection initializer adds to the set created by the parameterless constructor,
            // so the private setter is not used, and _model stays null.
            return new BoardInfo()
            {
                Attributes =
                {
                    new CustomBoardAttribute("品番","TestProject"),
                    new CustomBoardAttribute("照合","1"),
                    new CustomBoardAttribute("あああ","ああああ")
                }
            };
        }

        BoardInfoSettingModel _model;

    }
}
