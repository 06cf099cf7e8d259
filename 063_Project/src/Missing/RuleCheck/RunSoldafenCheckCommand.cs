using Renrano.Command.Project.Operation;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

/// <summary>
/// The schematic's electrical rule check, in the form of the design rule check (RunRuleCheckCommand): registered under
/// the key the project facade's one-flag script names (runSOLDAFEN), each check given its setting from the project's
/// electrical rule settings, the results written to the project error dictionary's SOLDAFEN rows.
/// </summary>
internal sealed class RunSoldafenCheckCommand : ProjectCommandBase
{
    private static RunSoldafenCheckCommand instance = null;
    private RunSoldafenCheckCommand() { }

    public static RunSoldafenCheckCommand Instance() => instance ?? (instance = new RunSoldafenCheckCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        // No arguments runs with alerts; one boolean argument sets notAlert; anything else is an error.
        if (analyzer.Parameters.Count == 0)
        {
            return this.ExecuteRuleCheckWithFlag(manager, false);
        }
        if (analyzer.Parameters.Count == 1 && ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out bool arg))
        {
            return this.ExecuteRuleCheckWithFlag(manager, arg);
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteRuleCheckWithFlag(IProjectManager manager, bool notAlert)
    {
        new RuleCheckRunner().RunRuleChecks(manager,
            new RuleCheckSource(manager.GetNetCalculator(false)),
            commands,
            new SchSoldafenErrorDataSource(manager.ErrorDataDictionary),
            notAlert);
        return ProjectOperationResult.OK;
    }

    public override string ToString() => "runSOLDAFEN";

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// The electrical checks whose setting the project's electrical rule settings name. Not run: PinAssignRuleCheck and
    /// DuplicateNetNameCheck (several settings could be theirs, none is named) and AllowableVoltageRuleCheck
    /// (GetSOLDAFENSetting has no setting for it).
    /// </summary>
    private static IRuleCheckCommand[] commands = new IRuleCheckCommand[]
    {
        new MultipleReferenceCheck(), new UndefinedPinNoCheck(), new BusRuleCheck(), new BusConnectionCheck(), new BusPortRuleCheck(),
        new UnconnectedPortRuleCheck(), new UnconnectedPowerRuleCheck(), new ZenkakuNetNameCheck(), new PowerSymbolSameNetCheck(),
        new SamePinNetNameRuleCheck(), new SinglePinNetCheck(), new DuplicateNetNameCheck2(), new ConnectedPowerPinCheck(),
        new FootprintAssignCheck(), new MechanismElementUseCheck(),
    };

    /// <summary>
    /// Supplies each check with its electrical rule setting, its result destination and the net data.
    /// </summary>
    private class RuleCheckSource : IRuleCheckSource
    {
        private NetCalculator calc;
        private ProjectEnvironmentSOLDAFEN env;

        internal RuleCheckSource(NetCalculator source)
        {
            this.calc = source;
            this.env = calc.Project.ProjectEnvironment.SOLDAFEN;
        }

        public IRuleCheckSetting GetSetting(IRuleCheckSettingType type)
        {
            if (type is MultipleReferenceCheck) return SoldafenSetting(RCNameType.MultipleReference);
            else if (type is UndefinedPinNoCheck) return SoldafenSetting(RCNameType.UnDefinedPinNo);
            else if (type is BusRuleCheck) return SoldafenSetting(RCNameType.BusRule);
            else if (type is BusConnectionCheck) return SoldafenSetting(RCNameType.SingleConnectionWireToBus);
            else if (type is BusPortRuleCheck) return SoldafenSetting(RCNameType.SinglePortPin);
            else if (type is UnconnectedPortRuleCheck) return SoldafenSetting(RCNameType.UnConnectionPortPin);
            else if (type is UnconnectedPowerRuleCheck) return SoldafenSetting(RCNameType.UnConnectionPowerPin);
            else if (type is ZenkakuNetNameCheck) return SoldafenSetting(RCNameType.UseZenkakuNetName);
            else if (type is PowerSymbolSameNetCheck) return SoldafenSetting(RCNameType.PowerSymboleAtSameNet);
            else if (type is SamePinNetNameRuleCheck) return SoldafenSetting(RCNameType.SamePinsWithDifferentNetNames);
            else if (type is SinglePinNetCheck) return SoldafenSetting(RCNameType.SinglePinNet);
            else if (type is DuplicateNetNameCheck2) return SoldafenSetting(RCNameType.DuplicationNetNamesOfClosedConnections);
            else if (type is ConnectedPowerPinCheck) return SoldafenSetting(RCNameType.ConnectedPowerPinAndPortPin);
            else if (type is FootprintAssignCheck) return SoldafenSetting(RCNameType.AssignedFootPrint_Exists);
            else if (type is MechanismElementUseCheck) return SoldafenSetting(RCNameType.ConnectionUnExportNetlistPin);
            else Renrano.Utility.Debug.Setting.Break();
            return null;
        }

        private IRuleCheckSetting SoldafenSetting(RCNameType name) => new RuleCheckSetting(env.GetSOLDAFENSetting(name));

        public IRuleCheckDest GetDest() => new SchSoldafenRuleCheckDest(calc.Project.ErrorDataDictionary);

        public IRuleCheckDataSource DataSource => calc;
    }
}
