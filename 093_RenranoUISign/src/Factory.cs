using Renrano.Interface.UI.Sign;

            namespace Renrano.UI.Sign
            {
              /// <summary>
              /// ダイアログファクトリ
              /// </summary>
              public class Factory: IFactory
              {
                /// <summary>
                /// 認証ダイアログの生成
                /// </summary>
                ICertificationSwitchDialog IFactory.CreateCertificationSwitchDialog()
                {
                  // Each call returns a new dialog; no instance is cached, so callers own it and
                  // must dispose it.
                  return new CertificationSwitchDialog();
                }

                /// <summary>
                /// ライセンス情報画面の生成
                /// </summary>
                ILicense IFactory.CreateLicense()
                {
                  // A blank License is returned here, while License_Create below builds one from a
                  // prefix and attribute pairs.
                  return new ViewModels.License();
                }

                /// <summary>
                /// ライセンス情報画面の生成
                /// </summary>
                /// <param name="prefix">プレフィックス</param>
                /// <param name="attributes">属性リスト</param>
                /// <returns></returns>
                ILicense IFactory.License_Create(
                  string prefix, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> attributes)
                {
                  // Prefix and attribute pairs go straight to License.Create, so empty or
                  // duplicate keys are handled there, not here.
                  return ViewModels.License.Create(prefix, attributes);
                }

                /// <summary>
                /// ライセンス更新ダイアログ
                /// </summary>
                ILicenseUpdateDialog IFactory.CreateLicenseUpdateDialog()
                {
                  // ctlOk_Click reaches this through RenranoModule.UISign and disposes the result
                  // in a using block.
                  return new LicenseUpdateDialog();
                }

                /// <summary>
                /// モード作成ダイアログ
                /// </summary>
                ISelectModeDialog IFactory.CreateSelectModeDialog()
                {
                  // The select mode dialog reads Rest.QLic in its constructor, so its initial
                  // choice reflects the license state at creation time.
                  return new SelectModeDialog();
                }

              }
            }
