/*
 * Collects command strings and follow-up actions, then sends them as one batch. Do sends every
 * queued command inside a multi-entry section opened on the data core. After that section is
 * disposed it runs the queued actions, executes a refresh and empties both lists so the stacker
 * can be reused. Callers append with Add and through the list returned by GetActions; the
 * constructor starts both lists empty.
 */
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using System;
using System.Collections.Generic;

internal sealed class BatchCommandStacker : ICommandStacker
    {
        private Renrano.Interface.Manager.IDataCore dataCore;
        private List<Action> postProcessActions;
		/// <summary>
		/// 送信するコマンドリスト
		/// </summary>
		public List<string> Commands { get; private set; }
		/// <summary>
		/// Act系コマンドをすべて送信した後に実行する、後処理
		/// </summary>
		public List<Action> GetActions()
		{
			return postProcessActions;
		}
		private void SetActions(List<Action> actions)
		{
			postProcessActions = actions;
		}
		/// <summary>
		/// コマンドをスタックします
		/// </summary>
		/// <param name="command"></param>
		public void Add(string command)
        {
            Commands.Add(command);
		}
		/// <summary>
		/// スタックしたコマンドを実行します
		/// </summary>
		public void Do()
        {
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
				Commands.ForEach(Send);
			}
            // The actions run only after the using block has disposed the section, so they execute
            // outside the batched command scope.
            foreach (var post_process_action in GetActions())
            {
				post_process_action();
			}

			dataCore.CommandManager.Commands.Refresh.Exucecute();
			// If any Send or action throws, these Clear calls are not reached and the queued items
			// stay in place.
			Commands.Clear();
			GetActions().Clear();
		}
        public BatchCommandStacker(Renrano.Interface.Manager.IDataCore dataManager)
		{
            dataCore = dataManager;
            Commands = new List<string>();
			SetActions(new List<Action>());
		}
        /// <summary>
        /// コマンドを送信します
        /// </summary>
        /// <param name="command"></param>
        private void Send(string command)
        {
            dataCore.CommandManager.Send(command);
        }
    }
