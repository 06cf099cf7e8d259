internal enum WorkStep
{
	Step0,
	Step1,
	Step2,
	Step3,
	Step4,
	Step5,
	// Names the PCB commands (062) use.
	ALTIUM,
	DEFAULT,
	FALCON_TANGO,
	InvalidParam,
	NET_CHANGER,
	PADS
}
