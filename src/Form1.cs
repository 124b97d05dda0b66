/*
 * Records audio from a DirectSound capture device into a file, can schedule a recording, and plays
 * the saved file back. RecordStart_Click opens a FileStream and BinaryWriter and hands the writer
 * to a SoundRecord built from the combo selections. Pause discards the recorder but keeps the file
 * open, and resume builds a new recorder that appends to it. In MP3 mode the PCM goes to a temp
 * file that StopRecord_Click converts to the chosen name. The state property drives both the
 * status label and which handler actions apply. The one-second m_Recordtimer, started in
 * Form1_Load, refreshes elapsed time, playback progress and the clock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.DirectSound;
using System.IO;
using System.Media;
using System.Windows.Media;

namespace VoiceRecord
{
	public partial class Form1 : Form
	{
		// サンプルビット数の列挙型
		private enum eSampleBit : int
		{
			/// <summary>
			/// The values match item positions in m_SampleBit ("8" at 0, "16" at 1), so they are
			/// compared with and assigned to its SelectedIndex.
			/// </summary>
			e8Bit = 0,
			e16Bit,
		};


		// 状態列挙型
		private enum eState : int
		{
			eIdle,			// 処理中でない
			eRecording,		// 録音中
			ePausing,		// 録音一時停止中
			eReserving,		// 予約録音中
			ePlaying,		// 音楽再生中
			ePlay_Pauseing,	// 音楽がポーズ中
			eTheEnd			// 終了処理中
		};

		// 現在の処理状態をここで把握する
		private eState m_state;
		/// <summary>
		/// Every assignment goes through this setter, so the status label is taken from STATESTRING
		/// at the state's ordinal; for example, eIdle shows entry 0.
		/// </summary>
		private eState state
		{
			get
			{
				return m_state;
			}
			set
			{
				m_state = value;
				m_DisplayState.Text = STATESTRING[(int)m_state];
			}

		}

		// ディスプレイに表示するメッセージ
		private readonly string[] STATESTRING = { "待機中", "録音中", "録音一時停止中", "予約待機中", "再生中", "再生一時停止" };

		// 録音処理
		private SoundRecord		recorder;				// サウンドの録音用インタンス

		private DateTime		m_RecordTime = new DateTime();			// 録音開始時刻
		private FileStream		m_WaveFile	;			// m_Writerが書き込むファイル
		private BinaryWriter	m_Writer	;			// PCMデータをファイルへ書き込む
		private TimeSpan		m_PausePassedTime;		// ポーズから起動した時間 
		private int				SampleCount;			// ポーズが行われた時のサンプルカウント数

		// MP3録音
		private readonly string M_TEMPFILE4MP3 = Path.GetTempFileName(); // M_TEMPFILE4MP3として確保しておく

		// 再生
		MediaPlayer						m_PlayMusic;	// MeidaPlayの再生

		// Convert AnyAudio to MP3
		private ActiveXforAudioConverter.ActiveXforAudioConverter M_Convert2Mp3;


		// コンストラクタ
		public Form1()
		{
			InitializeComponent();
		}

		// 録音設備のチェック
		private void GetAllDevice()
		{
			// ↓録音キャプチャデバイスの列挙
			CaptureDevicesCollection devices = new CaptureDevicesCollection();

			// Devices are added in enumeration order, so the list index later passed to
			// SoundRecord as the device number is that capture device's index.
			for (int i = 0; i < devices.Count; i++)
			{
				DeviceInformation Info = devices[i];
				//※重要※ i番目のCaptureDeviceは、i番目のCaptureDevicesに対応する。
				m_DeviceList.Items.Add(Info.Description);
			}
			
			// The last device is preselected; Start keeps its designer default of disabled when no
			// capture device exists.
			if( m_DeviceList.Items.Count > 0)
			{
				m_DeviceList.SelectedIndex = m_DeviceList.Items.Count - 1;
				m_RecordStart.Enabled = true;
			}
		}

		// 録音設定ボタン状態
		private void SelectRecordInputButton_Click(object sender, EventArgs e)
		{
			// FilterIndex is one-based against the dialog filter, so 1 picks the WAV entry and 2
			// the MP3 entry.
			if (m_Concert2MP3checkBox.Checked)
			{
				saveFileDialog1.DefaultExt = "MP3";
				saveFileDialog1.FilterIndex = 2;
			}
			else
			{
				saveFileDialog1.DefaultExt = "wav";
				saveFileDialog1.FilterIndex = 1;
			}
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				m_SaveFileName.Text = saveFileDialog1.FileName;
			}
		}

		// 録音開始処理
		private void RecordStart_Click(object sender, EventArgs e)
		{
			// Only the idle or reservation-waiting states may start a recording, so clicking again
			// while recording does nothing.
			if(state == eState.eIdle || state == eState.eReserving)	
			{
				if (m_DeviceList.Items.Count > 0)
				{
					// 保存ファイル名が入っているか確認する
					if (m_SaveFileName.Text.Trim() == string.Empty)
					{
						MessageBox.Show("保存ファイルを指定して下さい", "エラーメッセージ");
						return;
					}

					try
					{
						// 録音データの保存ファイル
						string SaveFileName = m_SaveFileName.Text;
						if (m_Concert2MP3checkBox.Checked == true)
						{
							// MP3 mode requires 16-bit samples and records to M_TEMPFILE4MP3; the
							// user's file name is used only when conversion runs at stop.
							if (m_SampleBit.SelectedIndex != (int)eSampleBit.e16Bit)
							{
							    MessageBox.Show("MP3録音の場合、SampleBitを16に設定して下さい", "エラーメッセージ");
								m_SampleBit.Focus();
								return;
							}
							SaveFileName = M_TEMPFILE4MP3;
						}

						// 録音データ保存用ファイルを作る
						m_WaveFile = new FileStream(SaveFileName, FileMode.Create);

						// ライターオープン
						m_Writer = new BinaryWriter(m_WaveFile);

						// 録音の初期化
						CreatRecordInstance(false);
						// Locks the settings while recording, because resuming after a pause
						// rebuilds the recorder from the same combo selections.
						SetButtonState(true);

						// 時刻パラメータの初期化
						{
							m_DisPlayTimer.Text = "00:00:00";
							m_RecordTime = DateTime.Now;
							m_PausePassedTime = TimeSpan.Zero;
						}

						// 録音開始
						recorder.RecStart(m_Writer);

						// When this is called from m_ReserveTimer_Tick, that handler restarts the
						// timer afterwards to fire at the end time.
						m_ReserveTimer.Stop();

						state = eState.eRecording;				// 録音中に遷移

					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message, "エラーメッセージ");
						// 開いたファイルを閉じる
						if (m_WaveFile != null)
						{
							m_WaveFile.Close();
						}
						SetButtonState(false);
						m_ReserveTimer.Stop();

						state = eState.eIdle;
					}
				}
			}
		}

		private void SetButtonState(bool State)
		{
			m_StopRecord.Enabled = State;
			m_PauseButton.Enabled = State;
			// One flag flips two groups: Stop and Pause are usable while recording; the settings,
			// the playback panel and Start are usable otherwise.
			m_SetRecordConditon.Enabled = m_PlayPanel.Enabled = m_RecordStart.Enabled = ! State;

			m_CurrentDateTimePicker.Enabled = false;		// 現在時刻はずっと無効にしておく
		}
		private void CreatRecordInstance(bool IsPause )
		{
			// These arrays mirror the combo box items, so each SelectedIndex maps straight to a
			// value; for example, rate index 6 gives 44100.
			int[] Rates = { 8000, 11025, 16000, 22050, 24000, 32000, 44100, 48000 };
			short[] ChannelList = { 1, 2 };		// モノラルとステレオ
			short[] SampleBitList = { 8, 16 };		// 16ビット録音：かなり音質が良い


			// The last argument comes from the current state, not IsPause: it is false from
			// RecordStart_Click (idle or reserving) and true when PauseButton_Click resumes from
			// ePausing.
			recorder = new SoundRecord(	m_DeviceList.SelectedIndex,							// デバイス番号
											Rates[RateListcomboBox.SelectedIndex],				// サンプリングレート
											ChannelList[m_ChannelList.SelectedIndex],	// チャンネル(1:mono,2:stereo)
											SampleBitList[m_SampleBit.SelectedIndex],		// サンプルビット数(8, 16)
											(state == eState.ePausing)							// ポーズ中から開始するか
										);
		}


		// 録音停止して、ファイルを閉じる
		private void StopRecord_Click(object sender, EventArgs e)
		{
			// Nothing happens unless a recording is active or paused, so the call from
			// Form1_FormClosed is harmless when idle.
			if (state == eState.eRecording || state == eState.ePausing)
			{
				if (recorder != null)
				{
					recorder.RecStop();
				}
				recorder = null;

				//ライターとファイルを閉じる
				m_Writer.Close();
				// The writer is closed before its file, and both close before the MP3 conversion
				// below reads the temp file.
				m_WaveFile.Close();

				SetButtonState(false);

				state = eState.eIdle;

				m_ReserveTimer.Stop();
				// Unchecking raises m_ReserveRocord_CheckedChanged, which stops the timer again,
				// re-enables the pickers, resets them to now and sets the state to idle.
				m_ReserveRocord.Checked = false;

				//MP3形式へのコンバート
				if (m_Concert2MP3checkBox.Checked == true)
				{
					// MP3 Enc
					ChangeAudioType(M_TEMPFILE4MP3, m_SaveFileName.Text);
				}
			}

			return;
		}


		// MP3のコンバート Start
		private void ChangeAudioType(string wavName, string mp3Name)
		{
			// MP3変換コンバータ

			try
			{

				// Only DllNotFoundException is caught here; the conversion runs only when
				// getFileType returns true for the two names.
				M_Convert2Mp3 = new ActiveXforAudioConverter.ActiveXforAudioConverter();
				{
					if (M_Convert2Mp3.getFileType(wavName, mp3Name))
					{
						M_Convert2Mp3.changeFileType(wavName, mp3Name);
					}
				}
			}
			catch( System.DllNotFoundException)
			{
				MessageBox.Show("関連DLLが見つかりません。詳細について、ReadMeを参照してください",	"エラーmっセージ");
				return;
			}

		}


		// 録音入力設定パネルを開く
		private void OpenDevicePanelButton_Click(object sender, EventArgs e)
		{
			// Starts the external program without waiting for it.
			m_process.StartInfo.FileName = "sndvol32.exe";
			m_process.StartInfo.Arguments = "/r";
			m_process.Start();
		}


		// Form1が開いたときの初期処理
		private void Form1_Load(object sender, EventArgs e)
		{
			// 使えるデバイスを確認し、リストアップする
			GetAllDevice();

			// 初期値は44,100
			RateListcomboBox.SelectedIndex = RateListcomboBox.Items.Count - 2;
			// 録音チャンネルの初期値はStero
			m_ChannelList.SelectedIndex = 1;
			// サンプリングサイズ
			m_SampleBit.SelectedIndex = (int)eSampleBit.e16Bit;

			// This one-second tick keeps running for the form's life, and each tick acts according
			// to the current state.
			m_Recordtimer.Start();
		}


		public void DisplayTimeData()
		{
		}


		// 時刻表示
		private void m_Recordtimer_Tick(object sender, EventArgs e)
		{
			switch(state)
			{
				case eState.eRecording:
					// Adds the current stretch to earlier stretches: 30 s recorded, a pause, then
					// resuming 10 s ago gives 00:00:40.
					TimeSpan ts = (DateTime.Now - m_RecordTime) + m_PausePassedTime;
					m_DisPlayTimer.Text = DeleteDot( ts.ToString() );
					break;

				// 再生中
				case eState.ePlaying:
					System.Windows.Duration duration = m_PlayMusic.NaturalDuration;
					if ( duration.HasTimeSpan )
					{
						// Gives the percentage played, truncated: 30 s of 120 s gives 25.
						m_ProgressBar.Value = (int)(m_PlayMusic.Position.TotalSeconds / m_PlayMusic.NaturalDuration.TimeSpan.TotalSeconds * 100);

						m_WavTime.Text = DeleteDot(m_PlayMusic.Position.ToString()) + "/" + DeleteDot(m_PlayMusic.NaturalDuration.TimeSpan.ToString());

						
					}
					break;
			}
			m_CurrentDateTimePicker.Value = DateTime.Now;		// 現在時刻
		}


		// 小数点以下は無視
		private string DeleteDot(string Str)
		{
			// TimeSpan.ToString puts fractional seconds after the last dot, so "00:00:40.1234567"
			// becomes "00:00:40"; a string without a dot is returned unchanged.
			int dot = Str.LastIndexOf('.');
			string s = Str;
			if( dot >= 0 )
			{
				s = Str.Remove(dot);
			}

			return (s);
		}


		// ドロップされたファイルは、CF_FILEDROP形式で受け取る
		private void SaveFileName_DragDrop(object sender, DragEventArgs e)
		{
			int iFileNum;
			// The form and the text box share this handler; when several files are dropped, only
			// the first path is kept.
			iFileNum = ((string[])e.Data.GetData(DataFormats.FileDrop)).GetLength(0);
			if (iFileNum > 0)
			{
				m_SaveFileName.Text = ((string[])e.Data.GetData(DataFormats.FileDrop))[0];
			}
		}

		// 保存ファイル枠にファイルをDrugして来たとき
		private void SaveFileName_DragEnter(object sender, DragEventArgs e)
		{
			//DataFormats.FileDrop = CF_FILEDROP
			if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
			{
				// Only file drops get the copy cursor; all other data is refused.
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}



		private void PauseButton_Click(object sender, EventArgs e)
		{
			// Statusによって、Pause、再開をしまう
			switch ( state ) 
			{
				// 録音中
				case eState.eRecording:
					// Capture stops, but m_Writer and m_WaveFile stay open so that resuming
					// appends to the same file.
					m_PauseButton.Text = "&Continue";

					recorder.RecStop();

					// The sample count is saved before the recorder is dropped, so it can seed the
					// replacement recorder on resume.
					SampleCount = recorder.SampleCount;
					recorder = null;
					

					m_PausePassedTime += DateTime.Now - m_RecordTime;

					state = eState.ePausing;			// Stop中
					break;

				// Pause中
				case eState.ePausing:	// パーズ中
					m_PauseButton.Text = "&Pause";
					m_RecordTime = DateTime.Now;
					// m_RecordTime is reset so the tick measures only the new stretch on top of
					// m_PausePassedTime.
					CreatRecordInstance(true);
					{
						//リールの開始位置は、Reccordの位置になる
						recorder.SampleCount = SampleCount;
						// Seeks to the end so the new PCM follows the data already written.
						m_Writer.Seek(0, SeekOrigin.End);		// 最後にリールシークする
						recorder.RecStart(m_Writer);
					}
					state = eState.eRecording;				// 録音中
					break;
			}
		}


		// 予約録音をＯＮにした
		private void m_ReserveRocord_CheckedChanged(object sender, EventArgs e)
		{

			if (m_ReserveRocord.Checked == true)
			{
				// 過去時刻のときはエラーにし、チェックボックスを無効にする
				if (m_StartRecord.Value < m_EndRecord.Value &&
					m_StartRecord.Value > DateTime.Now)
				{
					// Reached only when start is before end and start is in the future; the
					// interval is the milliseconds until start, for example 90000 for 90 s ahead.
					TimeSpan ts;
					ts = m_StartRecord.Value - DateTime.Now;

					// 予約時刻
					m_ReserveTimer.Interval = (int)ts.TotalMilliseconds;
					
					// The pickers are locked so the end time read at the first tick is the one
					// validated here.
					m_EndRecord.Enabled = m_StartRecord.Enabled = false;
					m_ReserveTimer.Start();

					state = eState.eReserving;				// 予約待機中
				}
				else
				{
					// Unchecking re-enters this handler through its else branch, which resets the
					// pickers and the state.
					m_ReserveRocord.Checked = false;

					state = eState.eIdle;
				}
			}
			else
			{
				m_EndRecord.Enabled = m_StartRecord.Enabled = true;
				m_ReserveTimer.Stop();
				m_StartRecord.Value = m_EndRecord.Value = DateTime.Now;

				state = eState.eIdle;
			}
		}


		// 予約録音の処理
		private void m_ReserveTimer_Tick(object sender, EventArgs e)
		{
			// Each tick stops the timer, and it restarts only for the end phase.
			m_ReserveTimer.Stop();
			switch( state )
			{
				// 録音開始中のとき
				case eState.eReserving:
					TimeSpan ts;
					// The second phase lasts from end minus start; for example, 10:00 to 10:30
					// gives 1,800,000 ms.
					ts = m_EndRecord.Value - m_StartRecord.Value;

					// 録音終了時刻
					m_ReserveTimer.Interval = (int)ts.TotalMilliseconds;

					RecordStart_Click(sender, e);
					// This must come after RecordStart_Click, which stops this timer; if starting
					// failed, the state is idle and the next tick falls through to default.
					m_ReserveTimer.Start();
					break;

				// 録音停止中
				case eState.eRecording:
				case eState.ePausing:
					StopRecord_Click(sender, e);
					break;

				default:
					break;
			}
		}

		private void versionToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			VersionForm versionForm = new VersionForm();
			versionForm.ShowDialog();
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Ends any recording and its MP3 conversion, then any playback, then deletes the temp
			// file that Path.GetTempFileName created with the form.
			StopRecord_Click(sender, e);
			StopMediaPlay();
			File.Delete(M_TEMPFILE4MP3);
		}

		// Mediaで録音ファイル再生
		private void m_Playbutton_Click(object sender, EventArgs e)
		{
			// サウンドデータファイル名を確認

			if (File.Exists(m_SaveFileName.Text))
			{
				PlayMediaSound(m_SaveFileName.Text);
			}
			else
			{
				MessageBox.Show("ファイルが存在しません","エラーメッセージ");
			}
		}

		// 再生停止ボタン
		private void m_Stopbutton_Click(object sender, EventArgs e)
		{
			StopMediaPlay();
		}

		// ソースファイル名のデータを再生する
		void PlayMediaSound(string WavFileName)
		{
			try
			{
				if (m_PlayMusic != null)
				{
					// Any existing player is stopped and closed before a new one replaces it.
					StopMediaPlay();
				}

				m_PlayMusic = new MediaPlayer();

				m_PlayMusic.Position = new TimeSpan(0, 0, 0);
				m_PlayMusic.MediaEnded += new EventHandler(EndMediea);		// 再生終了が検知できるイベント
				m_PlayMusic.Open(new Uri(WavFileName));


				// 音楽ボリュームをセット　音量(0から1),定位(-1から1)
				m_PlayMusic.Volume = m_VolumeTrackBar.Value / 10.0;
				m_PlayMusic.Balance = m_Blance.Value / 10.0;

				// 読み込んだオーディオを再生する
				m_PlayMusic.Play();

				SetStateByPlaying(true);

				state = eState.ePlaying;

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, @"エラーメッセージ");

				// エラー発生時のリカバリー処理
				state = eState.eIdle;
				SetStateByPlaying(false);
			}



		}

		// 再生状態のボタン状態を変える
		void SetStateByPlaying( bool SetState )
		{
			// While playing, the record settings and record buttons are disabled, and the playback
			// Stop and Pause buttons are enabled.
			m_SetRecordConditon.Enabled = m_SetStartRecordpanel.Enabled = ! SetState;

			m_Stopbutton.Enabled =
			m_PlayPauseButton1.Enabled = SetState;
		}

		// 再生停止処理
		void StopMediaPlay()
		{
			try
			{
				// The state becomes idle only when a player exists, but the finally block restores
				// the buttons in every case.
				if (m_PlayMusic != null)
				{
					m_PlayMusic.Stop();
					m_PlayMusic.Close();

					state = eState.eIdle;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, @"エラーメッセージ");
				state = eState.eIdle;
			}
			finally
			{
				SetStateByPlaying(false);
			}
		}
		// 再生終了イベント
		void EndMediea(Object Sender, EventArgs e)
		{
			System.Windows.Duration duration = m_PlayMusic.NaturalDuration;
			if (duration.HasTimeSpan)
			{
				m_WavTime.Text = DeleteDot(m_PlayMusic.Position.ToString()) + "/" + DeleteDot(m_PlayMusic.NaturalDuration.TimeSpan.ToString());
			}
			StopMediaPlay();


			// プログレスバーの値を最大にしておく
			m_ProgressBar.Value = m_ProgressBar.ProgresBarNum.Maximum;

		}


		// ポーズ再生
		void m_PlayPauseButton1_Click(Object Sender, EventArgs e)
		{
			if (m_PlayMusic != null)
			{
				switch (state)
				{
					case eState.ePlaying:
						// Pauses only if the media allows it; otherwise the state stays ePlaying.
						if (m_PlayMusic.CanPause)
						{
							m_PlayMusic.Pause();
							m_PlayPauseButton1.Text = "Continu&e";

							state = eState.ePlay_Pauseing;
						}
						break;

					case eState.ePlay_Pauseing:
						m_PlayPauseButton1.Text = "Pa&use";

						state = eState.ePlaying;
						m_PlayMusic.Play();
						break;

					default:
						break;
				}
			}
		}

		// 再生ボリュームのコントローラー
		void m_VolumeTrackBar_Scroll(Object Sender, EventArgs e)
		{
			if (m_PlayMusic != null)
			{
				// Changes apply live only once a player exists; otherwise PlayMediaSound reads the
				// trackbar values when it creates one.
				m_PlayMusic.Volume = m_VolumeTrackBar.Value / 10.0;
			}
		}


		// ブランスコントロール
		void m_Blance_Scroll(Object Sender, EventArgs e)
		{
			if (m_PlayMusic != null)
			{
				m_PlayMusic.Balance = m_Blance.Value / 10.0;
			}
		}


		// CheckBox   MP3に変換する
		void m_Concert2MP3checkBox_CheckedChanged(Object Sender, EventArgs e)
		{
			if (m_Concert2MP3checkBox.Checked == true)
			{
				try
				{
					// Calling into Lame_encDll tests whether the DLL is present: if it is missing,
					// DllNotFoundException clears the box before any recording can use MP3.
					ci.Lame.BE_VERSION ver = new ci.Lame.BE_VERSION();
					ci.Lame.Lame_encDll.beVersion(ver);
				}
				catch (System.DllNotFoundException)
				{
					MessageBox.Show("関連するDLLが見つかりません。対処方法について、ReadMeを参照して下さい", "エラーメッセージ");
					m_Concert2MP3checkBox.Checked = false;
					return;
				}
			}
		}
	}

}
