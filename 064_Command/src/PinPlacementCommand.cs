/*
 * Builds a row of new pins as a preview in temporary data at the cursor. It loads the pin body
 * from a path, fills in its net, library, name, number and electric-type attributes, switches to
 * grid snapping and pin-creation mode, and clears earlier temporary objects. The first pin goes at
 * the last pointer position. Each further pin is cloned from the one before it, offset by the
 * given step, and has its numbers incremented. The command ends by putting the document into
 * object-creating mode.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Converter;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;

internal sealed class PinPlacementCommand
{
	private static PinPlacementCommand instance;

	private PinPlacementCommand()
	{
	}

	public static PinPlacementCommand GetInstance()
	{
		return instance ?? (instance = new PinPlacementCommand());
	}

	/// <summary>
	/// Places a single pin: count 1, no offset and a number step of 1.
	/// </summary>
	public CommandResult CreatePins(
		IDataCore core, string path,
		string reference, string name, bool pinVisible, string pinNo, bool referenceVisible, ElectricType type, bool isCheck,
		DetailCommandModeManager mgr)
	{
		return CreatePins(
				core, path,
				reference, name, pinVisible, pinNo, referenceVisible, type, isCheck,
				1, 0, 0, 1, mgr);
	}

	/// <summary>
	/// Fails only when the pin body cannot be loaded; a count of 1 or less yields just the first
	/// pin.
	/// </summary>
	public CommandResult CreatePins(
		IDataCore core, string path,
		string reference, string name, bool pinVisible, string pinNo, bool referenceVisible, ElectricType type, bool isCheck,
		int number, long xDifference, long yDifference, int incrementNum, DetailCommandModeManager mgr)
	{
        AbstractData pin = Parts.LoadSchBody(path);
        if (pin == null)
        {
            return CommandResult.Failure;
        }

        if (string.IsNullOrEmpty(pin.SharedLibraryPath))
        {
            pin.SharedLibraryPath = string.Empty;
        }

        // Each call draws a fresh unique net name from the core.
        pin.SharedNetName = core.GetUniqeNetName();
        pin.SharedLibraryName = reference;
        pin.SharedPinName = name;
        pin.SharedPinNameVisible = pinVisible;
        pin.SharedPinNo = pinNo;
        pin.SharedPinElectricType = type;
        pin.SharedPinNoVisible = referenceVisible;
        pin.SharedIsNoneCheckConnection = isCheck;

        core.DocConfig.SetSnapMode(SnapMode.Grid);

        mgr.SetCommandMode(DetailCmdExecuteType.CREATE_PIN);

        // Clearing first keeps the preview to the pins made here.
        core.TempDataManager.Clear();

        //Move P
        PointL d = core.GetOldPoint();
        // Shifts the loaded body by the last pointer position's coordinates.
        pin.Move(d.X, d.Y);
        core.TempDataManager.Objects.Add(pin);

        AbstractData data = pin;
        for (int i = 1; i < number; i++)
        {
            d.X += xDifference;
            d.Y += yDifference;

            // Cloning from the previous pin makes offsets and increments accumulate. With count 3,
            // offset (0, 100) and step 2, the copies sit 100 and 200 below the first, and each pin
            // number is stepped by 2 from the one before. The pin name is stepped by 1 only when
            // it has a reference index part.
            AbstractData obj = data.Clone(true);
            obj.Move(xDifference, yDifference);

            //ピン名
            if (StringConverter.Instance.GetReferenceIndex(data.SharedPinName).Length > 0)
            {
                //文字列数字部分のみを増減させる
                obj.SharedPinName = Renrano.Utility.Math.PinIncrementStringNumber(data.SharedPinName, 1);
            }

            //ピン番号
            obj.SharedPinNo = Renrano.Utility.Math.PinIncrementStringNumber(data.SharedPinNo, incrementNum);

            core.TempDataManager.Objects.Add(obj);
            data = obj;

        }

        // Object-creating mode marks the temporary pins as objects awaiting placement.
        core.DocConfig.CreatingMode = CreatingMode.Objects;
        return CommandResult.Success;
	}
}
