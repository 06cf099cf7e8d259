/*
 * Holds the temporary entity set for the rule check and caches its connection points once, from
 * all raw ConnectionPoint data, when it is built from entities.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class TempDesignEntityCollection: DesignEntityCollection
    {
        List<ConnectionPoint> _connection_point;

        /// <summary>
        /// This constructor does not call _Initialize, so GetConnectionPoints returns null for such
        /// an instance.
        /// </summary>
        public TempDesignEntityCollection(): base()
        {
        }

        public TempDesignEntityCollection(IEnumerable<DesignEntity> entities, 
                                                   IEnumerable<DesignEntity> taper_entities,
                                                   IEnumerable<DesignEntity> restricted_area_entitis,
                                                   IEnumerable<DesignEntity> all_entities) :
                                                   base(entities, taper_entities, restricted_area_entitis, all_entities)
        {
            _Initialize();
        }

        public override IEnumerable<ConnectionPoint> GetConnectionPoints()
        {
            return _connection_point;
        }

        private void _Initialize()
        {
            if( _connection_point is null )
            {
                _connection_point = GetAllRawDataCollection<ConnectionPoint>().ToList();
            }
        }
    }

}
