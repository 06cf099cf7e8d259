/*
 * Builds the SPICE attributes of the view model's current source as lazy sequences of
 * LibraryHasSpiceAttribute, with each nested class acting as both the sequence and its own cursor.
 * An integer state field records which item comes next, and current holds the last item yielded.
 * Values are read from Owner/owner's SpiceItem at each MoveNext rather than up front, so edits
 * made between steps appear in the items that follow. CommonSourceAttributeEnumerator yields the
 * source type and then drains, in a fixed order, the enumerators returned by the view model's
 * _spice_cs_*_to_has_attribute methods, holding one at a time.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Renrano.Data;
	using Renrano.Data.Interface;
	using Renrano.Interface;
	using SpiceAttributeKey = Renrano.Data.LibraryHasSpiceAttribute.SpiceAttributeKey;
	
	public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
	{
		private sealed partial class SffmAttributeEnumerator : IEnumerable<LibraryHasSpiceAttribute>, IEnumerable, IEnumerator<LibraryHasSpiceAttribute>, IDisposable, IEnumerator
		{
			/// <summary>
			/// Yields six items in fixed order from CsSFFM: DCOffset, Amplitude, CarrierFreq,
			/// ModulationIndex, SignalFreq, then Visible. The seventh call returns false. State is
			/// set to -1 before each item is built, so if building throws, later calls fall to
			/// default and return false instead of retrying the step.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				EditLibraryViewModel viewModel = Owner;
				switch (state)
				{
					case 0:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSffmDcOffset, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSFFM.DCOffset));
						state = 1;
						return true;
					case 1:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSffmAmplitude, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSFFM.Amplitude));
						state = 2;
						return true;
					case 2:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSffmCarrierFreq, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSFFM.CarrierFreq));
						state = 3;
						return true;
					case 3:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSffmModulationIndex, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSFFM.ModulationIndex));
						state = 4;
						return true;
					case 4:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSffmSignalFreq, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSFFM.SignalFreq));
						state = 5;
						return true;
					case 5:
						state = -1;
						// Only the visibility flag goes through _to_spice_bool_value; the other
						// five items use the string converter.
						current = _to_spice_attribute(SpiceAttributeKey.SpiceVisibleCsSffm, _to_spice_bool_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSFFM.Visible));
						state = 6;
						return true;
					case 6:
						state = -1;
						return false;
					default:
						return false;
				}
			}
			
			LibraryHasSpiceAttribute IEnumerator<LibraryHasSpiceAttribute>.Current
			{
				get { return current; }
			}
			
			/// <summary>
			/// Rewinding is not supported; obtain a new pass through GetEnumerator instead.
			/// </summary>
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}
			
			object IEnumerator.Current
			{
				get { return current; }
			}
			
			/// <summary>
			/// Hands out this instance only when it is in state -2 and the caller is on the thread
			/// that created it. Otherwise a new instance starting at state 0 is made, sharing only
			/// Owner, so parallel passes never share state.
			/// </summary>
			IEnumerator<LibraryHasSpiceAttribute> IEnumerable<LibraryHasSpiceAttribute>.GetEnumerator()
			{
				SffmAttributeEnumerator enumerator;
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new SffmAttributeEnumerator(0);
					enumerator.Owner = Owner;
				}
				return enumerator;
			}
			
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<LibraryHasSpiceAttribute>)this).GetEnumerator();
			}
		}
		
		/// <summary>
		/// Same pattern as the SFFM enumerator, but over CsSINE, yielding eight items.
		/// </summary>
		private sealed class SineAttributeEnumerator : IEnumerable<LibraryHasSpiceAttribute>, IEnumerable, IEnumerator<LibraryHasSpiceAttribute>, IDisposable, IEnumerator
		{
			/// <summary>
			/// 0 to 7 select the next item, 8 is the end step, -1 means finished or mid-step, and
			/// -2 is set by Dispose and allows GetEnumerator to reuse this instance.
			/// </summary>
			private int state;
			private LibraryHasSpiceAttribute current;
			/// <summary>
			/// Captured at construction so that GetEnumerator reuses this object only on the
			/// creating thread.
			/// </summary>
			private int initialThreadId;
			public EditLibraryViewModel owner;
			
			public SineAttributeEnumerator(int state)
			{
				this.state = state;
				initialThreadId = Environment.CurrentManagedThreadId;
			}
			
			/// <summary>
			/// Nothing is held open, so disposing only sets -2; MoveNext then returns false through
			/// default.
			/// </summary>
			void IDisposable.Dispose()
			{
				state = -2;
			}
			
			/// <summary>
			/// Order is DCOffset, Amplitude, Freq, Tdelay, Theta, Phi, Ncycles, then Visible; the
			/// ninth call returns false.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				EditLibraryViewModel viewModel = owner;
				switch (state)
				{
					case 0:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSineDcOffset, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.DCOffset));
						state = 1;
						return true;
					case 1:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSineAmplitude, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.Amplitude));
						state = 2;
						return true;
					case 2:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSineFreq, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.Freq));
						state = 3;
						return true;
					case 3:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSineTdelay, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.Tdelay));
						state = 4;
						return true;
					case 4:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSineTheta, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.Theta));
						state = 5;
						return true;
					case 5:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSinePhi, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.Phi));
						state = 6;
						return true;
					case 6:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsSineNcycles, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.Ncycles));
						state = 7;
						return true;
					case 7:
						state = -1;
						current = _to_spice_attribute(SpiceAttributeKey.SpiceVisibleCsSine, _to_spice_bool_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsSINE.Visible));
						state = 8;
						return true;
					case 8:
						state = -1;
						return false;
					default:
						return false;
				}
			}
			
			LibraryHasSpiceAttribute IEnumerator<LibraryHasSpiceAttribute>.Current
			{
				get { return current; }
			}
			
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}
			
			object IEnumerator.Current
			{
				get { return current; }
			}
			
			IEnumerator<LibraryHasSpiceAttribute> IEnumerable<LibraryHasSpiceAttribute>.GetEnumerator()
			{
				SineAttributeEnumerator enumerator;
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new SineAttributeEnumerator(0);
					enumerator.owner = owner;
				}
				return enumerator;
			}
			
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<LibraryHasSpiceAttribute>)this).GetEnumerator();
			}
		}
		
		/// <summary>
		/// Yields two indexed items per CsTable TABLEValue row, Voltage then Value, followed by one
		/// Visible item.
		/// </summary>
		private sealed class SpiceCsTableAttributeIterator : IEnumerable<LibraryHasSpiceAttribute>, IEnumerable, IEnumerator<LibraryHasSpiceAttribute>, IDisposable, IEnumerator
		{
			private int state;
			private LibraryHasSpiceAttribute current;
			private int initialThreadId;
			public EditLibraryViewModel owner;
			/// <summary>
			/// Row number passed to _to_spice_variable_attribute, so both items of a row carry the
			/// same index.
			/// </summary>
			private int index;
			/// <summary>
			/// Open enumerator over TABLEValue while rows are being walked; it is null before the
			/// walk starts and after it ends.
			/// </summary>
			private IEnumerator<SpiceCsTABLEValue> tableEnumerator;
			/// <summary>
			/// Row whose Voltage was just yielded; its Value is yielded on the next call.
			/// </summary>
			private SpiceCsTABLEValue currentTableValue;
			
			public SpiceCsTableAttributeIterator(int state)
			{
				this.state = state;
				initialThreadId = Environment.CurrentManagedThreadId;
			}
			
			/// <summary>
			/// States -3, 1 and 2 mean tableEnumerator is open and must be disposed. The disposal
			/// sits in a finally block. Fields are then cleared and state becomes -2.
			/// </summary>
			void IDisposable.Dispose()
			{
				int currentState = state;
				if (currentState == -3 || currentState == 1 || currentState == 2)
				{
					try
					{
					}
					finally
					{
						DisposeTableEnumerator();
					}
				}
				tableEnumerator = null;
				currentTableValue = null;
				state = -2;
			}
			
			/// <summary>
			/// Example with two rows: Voltage(0), Value(0), Voltage(1), Value(1), Visible, then
			/// false. An empty table yields only Visible. State -3 means rows are in progress, so a
			/// throw in this window still lets Dispose release tableEnumerator.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				try
				{
					EditLibraryViewModel viewModel = owner;
					switch (state)
					{
						case 0:
							state = -1;
							index = 0;
							tableEnumerator = viewModel.SpiceItem.PowerSupply.CurrentSource.CsTable.TABLEValue.GetEnumerator();
							state = -3;
							break;
						case 1:
							// Setting -3 before the Value item is built keeps the open enumerator
							// visible to Dispose if building throws.
							state = -3;
							current = _to_spice_variable_attribute(SpiceAttributeKey.SpiceAttributeCsTableValue, _to_spice_string_value(currentTableValue.Value), index);
							state = 2;
							return true;
						case 2:
							state = -3;
							// Advance the index only after both items of the row are out, then
							// fetch the next row below.
							index++;
							currentTableValue = null;
							break;
						case 3:
							state = -1;
							return false;
						default:
							return false;
					}
					
					if (tableEnumerator.MoveNext())
					{
						currentTableValue = tableEnumerator.Current;
						current = _to_spice_variable_attribute(SpiceAttributeKey.SpiceAttributeCsTableVoltage, _to_spice_string_value(currentTableValue.Voltage), index);
						state = 1;
						return true;
					}
					// Rows are exhausted, so the enumerator is released before the final Visible
					// item; state 3 makes the next call end the sequence.
					DisposeTableEnumerator();
					tableEnumerator = null;
					current = _to_spice_attribute(SpiceAttributeKey.SpiceVisibleCsTable, _to_spice_bool_value(viewModel.SpiceItem.PowerSupply.CurrentSource.CsTable.Visible));
					state = 3;
					return true;
				}
				catch
				{
					((IDisposable)this).Dispose();
					throw;
				}
			}
			
			/// <summary>
			/// Drops state to -1 first, so that a throwing inner Dispose cannot leave the iterator
			/// looking as if a walk were in progress.
			/// </summary>
			private void DisposeTableEnumerator()
			{
				state = -1;
				if (tableEnumerator != null)
				{
					tableEnumerator.Dispose();
				}
			}
			
			LibraryHasSpiceAttribute IEnumerator<LibraryHasSpiceAttribute>.Current
			{
				get { return current; }
			}
			
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}
			
			object IEnumerator.Current
			{
				get { return current; }
			}
			
			IEnumerator<LibraryHasSpiceAttribute> IEnumerable<LibraryHasSpiceAttribute>.GetEnumerator()
			{
				SpiceCsTableAttributeIterator enumerator;
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new SpiceCsTableAttributeIterator(0);
					enumerator.owner = owner;
				}
				return enumerator;
			}
			
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<LibraryHasSpiceAttribute>)this).GetEnumerator();
			}
		}
		
		/// <summary>
		/// Yields the Type item, then every item of eight inner sequences in this order: common,
		/// normal, pulse, sine, exp, sffm, pwl, table.
		/// </summary>
		private sealed class CommonSourceAttributeEnumerator : IEnumerable<LibraryHasSpiceAttribute>, IEnumerable, IEnumerator<LibraryHasSpiceAttribute>, IDisposable, IEnumerator
		{
			private int state;
			private LibraryHasSpiceAttribute current;
			private int initialThreadId;
			public EditLibraryViewModel owner;
			/// <summary>
			/// The inner sequence currently being drained; only one is open at a time.
			/// </summary>
			private IEnumerator<LibraryHasSpiceAttribute> innerEnumerator;
			
			public CommonSourceAttributeEnumerator(int state)
			{
				this.state = state;
				initialThreadId = Environment.CurrentManagedThreadId;
			}
			
			/// <summary>
			/// Positive states 2 to 9 mean an item from an inner sequence was just yielded.
			/// Negative states -3 to -10 mean that inner sequence is being advanced. Each pair maps
			/// to the helper that disposes the open innerEnumerator.
			/// </summary>
			void IDisposable.Dispose()
			{
				switch (state)
				{
					case -3:
					case 2:
						try
						{
						}
						finally
						{
							DisposeCommonSourceEnumerator();
						}
						break;
					case -4:
					case 3:
						try
						{
						}
						finally
						{
							DisposeNormalEnumerator();
						}
						break;
					case -5:
					case 4:
						try
						{
						}
						finally
						{
							DisposePulseEnumerator();
						}
						break;
					case -6:
					case 5:
						try
						{
						}
						finally
						{
							DisposeSineEnumerator();
						}
						break;
					case -7:
					case 6:
						try
						{
						}
						finally
						{
							DisposeExpEnumerator();
						}
						break;
					case -8:
					case 7:
						try
						{
						}
						finally
						{
							DisposeSffmEnumerator();
						}
						break;
					case -9:
					case 8:
						try
						{
						}
						finally
						{
							DisposePwlEnumerator();
						}
						break;
					case -10:
					case 9:
						try
						{
						}
						finally
						{
							DisposeTableEnumerator();
						}
						break;
				}
				innerEnumerator = null;
				state = -2;
			}
			
			/// <summary>
			/// Call 1 yields Type (state 1). Call 2 opens the common sequence and tries it. Each
			/// later call turns the positive state back into its negative stage and resumes the
			/// chain. An inner sequence that is empty falls straight through to the next one within
			/// the same call.
			/// </summary>
			bool IEnumerator.MoveNext()
			{
				try
				{
					EditLibraryViewModel viewModel = owner;
					switch (state)
					{
						case 0:
							state = -1;
							current = _to_spice_attribute(SpiceAttributeKey.SpiceAttributeCsType, _to_spice_string_value(viewModel.SpiceItem.PowerSupply.CurrentSource.Type.Value));
							state = 1;
							return true;
						case 1:
							state = -1;
							// The common sequence is opened only on the second call, after Type
							// has been read.
							innerEnumerator = viewModel._spice_cs_common_to_has_attribute().GetEnumerator();
							state = -3;
							break;
						// Map "just yielded from stage N" back to "advancing stage N" so the
						// matching block below resumes it.
						case 2:
							state = -3;
							break;
						case 3:
							state = -4;
							break;
						case 4:
							state = -5;
							break;
						case 5:
							state = -6;
							break;
						case 6:
							state = -7;
							break;
						case 7:
							state = -8;
							break;
						case 8:
							state = -9;
							break;
						case 9:
							state = -10;
							break;
						default:
							return false;
					}
					
					if (state == -3)
					{
						if (TryYieldInner(2))
						{
							return true;
						}
						// The finished stage must be disposed before innerEnumerator is
						// overwritten, or it would never be released.
						DisposeCommonSourceEnumerator();
						innerEnumerator = null;
						innerEnumerator = viewModel._spice_cs_normal_to_has_attribute().GetEnumerator();
						state = -4;
					}
					if (state == -4)
					{
						if (TryYieldInner(3))
						{
							return true;
						}
						DisposeNormalEnumerator();
						innerEnumerator = null;
						innerEnumerator = viewModel._spice_cs_pulse_to_has_attribute().GetEnumerator();
						state = -5;
					}
					if (state == -5)
					{
						if (TryYieldInner(4))
						{
							return true;
						}
						DisposePulseEnumerator();
						innerEnumerator = null;
						innerEnumerator = viewModel._spice_cs_sine_to_has_attribute().GetEnumerator();
						state = -6;
					}
					if (state == -6)
					{
						if (TryYieldInner(5))
						{
							return true;
						}
						DisposeSineEnumerator();
						innerEnumerator = null;
						innerEnumerator = viewModel._spice_cs_exp_to_has_attribute().GetEnumerator();
						state = -7;
					}
					if (state == -7)
					{
						if (TryYieldInner(6))
						{
							return true;
						}
						DisposeExpEnumerator();
						innerEnumerator = null;
						innerEnumerator = viewModel._spice_cs_sffm_to_has_attribute().GetEnumerator();
						state = -8;
					}
					if (state == -8)
					{
						if (TryYieldInner(7))
						{
							return true;
						}
						DisposeSffmEnumerator();
						innerEnumerator = null;
						innerEnumerator = viewModel._spice_cs_pwl_to_has_attribute().GetEnumerator();
						state = -9;
					}
					if (state == -9)
					{
						if (TryYieldInner(8))
						{
							return true;
						}
						DisposePwlEnumerator();
						innerEnumerator = null;
						innerEnumerator = viewModel._spice_cs_table_to_has_attribute().GetEnumerator();
						state = -10;
					}
					// Reached only with state -10, since every earlier block either returns or
					// sets -10 before falling through.
					if (TryYieldInner(9))
					{
						return true;
					}
					// All stages are drained; the helper leaves state -1, so further calls hit
					// default and return false.
					DisposeTableEnumerator();
					innerEnumerator = null;
					return false;
				}
				catch
				{
					((IDisposable)this).Dispose();
					throw;
				}
			}
			
			/// <summary>
			/// Advances the open inner sequence; on success it copies the item and records
			/// yieldState so Dispose and the next MoveNext know which stage is open.
			/// </summary>
			private bool TryYieldInner(int yieldState)
			{
				if (innerEnumerator.MoveNext())
				{
					current = innerEnumerator.Current;
					state = yieldState;
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// The eight dispose helpers share one body and differ only in the state that selects
			/// them.
			/// </summary>
			private void DisposeCommonSourceEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			private void DisposeNormalEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			private void DisposePulseEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			private void DisposeSineEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			private void DisposeExpEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			private void DisposeSffmEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			private void DisposePwlEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			private void DisposeTableEnumerator()
			{
				state = -1;
				if (innerEnumerator != null)
				{
					innerEnumerator.Dispose();
				}
			}
			
			LibraryHasSpiceAttribute IEnumerator<LibraryHasSpiceAttribute>.Current
			{
				get { return current; }
			}
			
			void IEnumerator.Reset()
			{
				throw new NotSupportedException();
			}
			
			object IEnumerator.Current
			{
				get { return current; }
			}
			
			/// <summary>
			/// Same reuse rule as the other enumerators: this instance only from state -2 on its
			/// own thread, otherwise a fresh one at state 0 with owner copied.
			/// </summary>
			IEnumerator<LibraryHasSpiceAttribute> IEnumerable<LibraryHasSpiceAttribute>.GetEnumerator()
			{
				CommonSourceAttributeEnumerator enumerator;
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId)
				{
					state = 0;
					enumerator = this;
				}
				else
				{
					enumerator = new CommonSourceAttributeEnumerator(0);
					enumerator.owner = owner;
				}
				return enumerator;
			}
			
			IEnumerator IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<LibraryHasSpiceAttribute>)this).GetEnumerator();
			}
		}
		
		private sealed partial class DeviceAttributeEnumerator : IEnumerable<LibraryHasSpiceAttribute>, IEnumerable, IEnumerator<LibraryHasSpiceAttribute>, IDisposable, IEnumerator
		{
			/// <summary>
			/// The same cursor fields as the other enumerators, with the view model exposed as
			/// Owner.
			/// </summary>
			private int state;
			private LibraryHasSpiceAttribute current;
			private int initialThreadId;
			public EditLibraryViewModel Owner;
			
			public DeviceAttributeEnumerator(int state)
			{
				this.state = state;
				initialThreadId = Environment.CurrentManagedThreadId;
			}
			
			/// <summary>
			/// Holds nothing open, so disposal only sets -2, which lets GetEnumerator reuse the
			/// instance.
			/// </summary>
			void IDisposable.Dispose()
			{
				state = -2;
			}
		}
	}
}
