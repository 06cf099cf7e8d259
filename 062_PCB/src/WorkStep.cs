internal enum WorkStep
{
	Step0,
	Step1,
	Step2,
	Step3,
	Step4,
	Step5
}
