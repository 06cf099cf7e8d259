/*
 * Runs CcmProjectPartsThread workers and keeps them in two string-keyed dictionaries: one for
 * threads inside a blocking setup, one for threads kept by their project's ProjectShadow. The
 * first SetupProjectPartsThread overload gives each thread a fresh counter-based key, registers
 * it, starts it, waits until it finishes, then unregisters it. The second overload puts a new
 * thread in the ProjectShadow dictionary, disposes the thread it replaced, and starts the new one
 * without waiting. SetupDummyRunningSuspendedThread asks a kept thread to recreate itself. Dispose
 * disposes every thread still held in either dictionary.
 */
using Renrano.Soap.Force;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// CCMサーバと、リソース情報をやり取りする
	/// </summary>
	internal sealed partial class CCMObserver : IDisposable
	{
		#region Inner Class

		/// <summary>
		/// CCM内の管理オブジェクトに対し、ルーチン処理を行う
		/// </summary>
		private partial class CcmObjectsThread : ForceManageBaseThread
		{
			#region Inner Class

			/// <summary>
			/// CCM2QIDの辞書型
			/// </summary>
			private partial class QidToIdDictionary
			{
				/// <summary>
				/// QID更新クラスのタイプ
				/// </summary>
				internal enum QidUpdateType
				{
					/// <summary>変更なし</summary>
					NoChange,
					/// <summary>新規追加</summary>
					AddValue,
					/// <summary>削除</summary>
					EraseValue
				}
			}
			#endregion

			/// <summary>
			/// CCMプロジェクトパーツ更新スレッドの管理
			/// </summary>
			private class ProjectPartsThreadCollection : IDisposable
			{
				/// <summary>
				/// 使用中のCCMプロジェクトを保持
				/// </summary>
				private Dictionary<string, CcmProjectPartsThread> m_nowActiveProjectPartsThread;

				/// <summary>
				/// 過去に使用した、または未使用のCCMプロジェクトを保持する
				/// </summary>
				private Dictionary<string, CcmProjectPartsThread> m_oldActiveProjectPartsThread;

				/// <summary>
				/// スレッドを作成した回数
				/// </summary>
				private int m_setupCount = 0;

				/// <summary>
				/// Guards both dictionaries in the two setup overloads, while m_setupCount is
				/// advanced through Interlocked instead.
				/// </summary>
				private object lockObject = new object();
				/// <summary>
				/// コンストラクタ
				/// </summary>
				internal ProjectPartsThreadCollection()
				{
					m_nowActiveProjectPartsThread = new Dictionary<string, CcmProjectPartsThread>();
					m_oldActiveProjectPartsThread = new Dictionary<string, CcmProjectPartsThread>();
				}

				/// <summary>
				/// CCMオブジェクト更新スレッドを生成してスレッドリストに加えたのち起動し、終了を待つ
				/// </summary>
				/// <param name="idList">Qid型のオブジェクトIDリスト</param>
				/// <param name="requestParams">サブリクエストを要求する。引数をそれぞれProjectパーツ＝プロジェクトに紐づくオブジェクトの新旧情報、プロジェクト情報、チェックリストにセットして返してください</param>
				/// <param name="updateCallback">returnはページカウント数です（RFCFなどページを跨ぐ可能性のあるもので有効に働きます）</param>
				/// <param name="totalAmountCallback">問い合わせの全オブジェクトをtask.Run前に取得し、総数をint型で返してください</param>
				internal void SetupProjectPartsThread(IEnumerable<StaticResource.ProjectUseObjects.IdAndType> idList, Func<IEnumerable<StaticResource.ProjectUseObjects.IdAndType>, string, CheckUpdateRequest.RequestParameter> requestParams, CcmProjectPartsThread.ResouceUpdateFunction updateCallback, Action<int> totalAmountCallback = null)
				{
					//キーの値（プロジェクト情報を受け取れる値）を取得する
					string projectId = GetProjectPartsIndex();

					//オブジェクトIDリストを確定させる
					var idArray = idList.ToArray();

					//プロジェクトに紐づくオブジェクト情報のデータ作る
					var projectUseObjects = new StaticResource.ProjectUseObjects
					{
						ProjectShadow = projectId,
						Itelator = idArray
					};

					//オブジェクト情報を取得して他の更新スレッドと管理キーを重複させないようにスレッドを作る
					var createThread = new CcmProjectPartsThread(updateCallback, requestParams, projectUseObjects);

					//オブジェクト個数を通知（プログレスバー表示用）
					createThread.InvokeTotalAmount(totalAmountCallback);

					//作成したスレッドを管理配列に追加する
					lock (lockObject)
					{
						// The key comes from GetProjectPartsIndex, so no other call on this
						// instance gets it, and concurrent blocking setups never overwrite each
						// other's entry.
						m_nowActiveProjectPartsThread[projectId] = createThread;
					}

					//CCMオブジェクト情報取得スレッド起動
					createThread.Start();

					//全オブジェクトの処理完了を待つ
					createThread.WaitComplete(idArray.Length);
					// WaitComplete gets the length of the array built above, so the expected count
					// matches the items handed to the thread even though idList was enumerated
					// only once. Join then waits for the thread itself to end.
					createThread.Join();

					//終了したスレッドを管理配列から外す
					lock (lockObject)
					{
						// Removal comes only after Join, so Dispose can still reach the thread for
						// as long as it runs.
						m_nowActiveProjectPartsThread.Remove(projectId);
					}
				}

				/// <summary>
				/// 既に過去に使ったことのあるCCMプロジェクト更新スレッドを破棄し、
				/// 新しく生成したCCMオブジェクト更新スレッドに置き換えたのち起動する
				/// </summary>
				/// <param name="updateCallback">更新時に呼ばれるデリゲートメソッド</param>
				/// <param name="requestParams">変更するCCMプロジェクトの新情報とオブジェクト一覧をセットして返してください</param>
				/// <param name="existingThreadUseObjects">過去スレッドのため</param>
				internal void SetupProjectPartsThread(CcmProjectPartsThread.ResouceUpdateFunction updateCallback, Func<IEnumerable<StaticResource.ProjectUseObjects.IdAndType>, string, CheckUpdateRequest.RequestParameter> requestParams, StaticResource.ProjectUseObjects existingThreadUseObjects)
				{
					//保有しているオブジェクト情報を使ってキーを生成する
					var updateThread = new CcmProjectPartsThread(updateCallback, requestParams, existingThreadUseObjects);

					// The previous thread is looked up and replaced inside one lock, so two
					// callers with the same ProjectShadow cannot both read the same old thread.
					CcmProjectPartsThread oldThread = null;
					lock (lockObject)
					{
						//置き換え前のスレッドを取得
						oldThread = m_oldActiveProjectPartsThread.At(existingThreadUseObjects.ProjectShadow);

						//過去プロジェクト使用スレッドを置き換え
						m_oldActiveProjectPartsThread[existingThreadUseObjects.ProjectShadow] = updateThread;
					}

					//置き換え前のスレッドは破棄する
					if (oldThread != null)
					{
						// Disposing outside the lock keeps a slow Dispose from holding up other
						// callers of the setup methods.
						oldThread.Dispose();
					}

					// This overload returns right after starting, and the thread stays in
					// m_oldActiveProjectPartsThread until it is replaced or disposed.
					updateThread.Start();
				}


				/// <summary>
				/// 過去に使用したスレッドを使い、停止中のスレッドを作り直す
				/// </summary>
				/// <param name="projectId">使用していたスレッドのID</param>
				/// <returns>作り直せたらtrue</returns>
				internal bool SetupDummyRunningSuspendedThread(string projectId)
				{
					//使われていた（現在使われているものが無い）プロジェクト情報スレッドを使いスレッドを作る
					var existingThread = m_oldActiveProjectPartsThread.At(projectId);
					// A null result from At counts as no stored thread for this id.
					if (existingThread != null)
					{
						// Returns true only when a stored thread exists and
						// RecreateSuspendedThread reports success.
						if (existingThread.RecreateSuspendedThread())
						{
							return true;
						}
					}
					//見つからなかった、または作り直せなかった場合はfalse
					return false;
				}

				/// <summary>
				/// ユニークなパーツインデックスを返す
				/// </summary>
				/// <returns>キー名</returns>
				private string GetProjectPartsIndex()
				{
					// The first call yields 1, so keys run "1", "2", "3" and so on.
					// Interlocked.Increment keeps them distinct when several callers set up at
					// once.
					var threadId = Interlocked.Increment(ref m_setupCount);
					return string.Format("{0}", threadId);
				}

				#region Disposeable

				/// <summary>アンマネージリソースの破棄などを行います</summary>
				public void Dispose()
				{
					// Each thread is disposed, but its entry is left in the dictionary.
					foreach (var projectPartsSetupThreadObject in m_nowActiveProjectPartsThread.Values)
					{
						projectPartsSetupThreadObject.Dispose();
					}
					foreach (var projectPartsSetupThreadObject in m_oldActiveProjectPartsThread.Values)
					{
						projectPartsSetupThreadObject.Dispose();
					}
				}
				#endregion
			}
		}
		#endregion
	}
}
