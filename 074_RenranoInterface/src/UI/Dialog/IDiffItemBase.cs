/*
 * Declares a disposable row contract that pairs an ours side with a theirs side. Each side has a
 * message, a nullable update time and a background color string. The row also carries No, NodeID,
 * Type, a Required flag and a nullable UseTheirs choice.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDiffItemBase : IDisposable ,IFactoryProduct {
        int No {
            get;
            set;
        }
        string NodeID {
            get;
            set;
        }
        string OursMessage {
            get;
            set;
        }
        DateTime? OursUpdatedAt {
            get;
            set;
        }
        string OursUpdatedAtBackgroundColor {
            get;
            set;
        }
        bool Required {
            get;
            set;
        }
        string TheirsMessage {
            get;
            set;
        }
        DateTime? TheirsUpdatedAt {
            get;
            set;
        }
        string TheirsUpdatedAtBackgroundColor {
            get;
            set;
        }
        string Type {
            get;
            set;
        }
        /// <summary>
        /// bool? allows three states: true, false or null.
        /// </summary>
        bool? UseTheirs {
            get;
            set;
        }
    }
}
