/*
 * Wraps an IOFootPrint's Environment and FootPrint for MessagePack serialization under the
 * MPackIOFootPrint schema. The model constructor assigns both values directly, with no array
 * snapshot. The parameterless constructor leaves both null until they are set.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Type;
using Renrano.Data.PCB;
namespace Renrano.Data
{
    /// <summary>
    /// MPackIOFootPrint
    /// </summary>
    [QMessagePackDtoMetadata(SchemaType.MPackIOFootPrint)]
    public class IOFootPrintDto : IDto
    {
        /// <inheritdoc/>
        public System.Type SourceModelType => typeof(IOFootPrint);
        /// <inheritdoc/>
        public Interface.SchemaType SchemaType => Interface.SchemaType.MPackIOFootPrint;
        /// <summary>
        /// Fixed for the class; none of the three descriptor properties has a backing field.
        /// </summary>
        public Interface.SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

       
		private PCBEnvironment _environment;
		/// <inheritdoc cref=" IOFootPrint.Environment"/>
		public PCBEnvironment Environment
		{
			get => _environment;
			set => _environment = value;

		}
		
		private FootPrint _footPrint;
		/// <inheritdoc cref=" IOFootPrint.FootPrint"/>
		public FootPrint FootPrint
		{
			get => _footPrint;
			set => _footPrint = value;

		}

        public IOFootPrintDto()
        {
        }

        public IOFootPrintDto(IOFootPrint model)
        {
            // A null model throws NullReferenceException on this first read, so no field is set.
            this.Environment = model.Environment;
            this.FootPrint = model.FootPrint;
        }


    }


}
