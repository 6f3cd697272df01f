/*
 * Runs a ten-question, touch-driven four-choice quiz in one window. The start button advances a
 * step counter: the first touch greets the player, the next ten each show a question chosen by
 * that counter from one of two banks, and the twelfth shows the score and resets. The A to D
 * buttons record the player's letter and call Kaito, which compares it with the expected letter
 * stored when the question was shown. StartCLICK, Tokuten and Seito are the state these handlers
 * share, and Seito being null is what limits each question to one counted answer tap.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace Wpf4SelectionTouchG
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Step counter advanced by each start touch: 0 means the welcome text comes next, 1
        /// through 10 select the question number, and 11 means the result text comes next.
        /// </summary>
        private int StartCLICK;
        /// <summary>
        /// Number of correct answers in the current round, from 0 to 10, since Kaito adds at most
        /// one per question.
        /// </summary>
        private int Tokuten;
        /// <summary>
        /// Letter of the last answer button touched, set just before Kaito reads it.
        /// </summary>
        private string user;
        /// <summary>
        /// Expected letter for the question on screen, or null when no question is waiting for an
        /// answer.
        /// </summary>
        private string Seito;
        /// <summary>
        /// Letter shown in the wrong-answer message, which always ends up equal to Seito.
        /// </summary>
        private string kotae;
        
        public MainWindow()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Reads the step counter before incrementing it, so the question number used by Mondai or
        /// Mondai2 is the value before this touch. For example, the second touch sees 1 and shows
        /// question 1, and the eleventh touch sees 10 and shows question 10.
        /// </summary>
        private void StartButton_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            switch (this.StartCLICK)
            {
                case 0:
                    // Clears the score so a round that starts from the welcome text counts from
                    // zero.
                    this.Tokuten = 0;
                    this.OdaiBox.Text = "4SelectionTouch!へようこそ！\r" +
                        "このアプリはタッチ専用の4択クイズゲームです\r" +
                        "それでは、出題します";
                    break;
                case 11:
                    // Ten questions make each correct answer worth ten percent, so 7 correct gives
                    // 70. Conversion.Str puts a leading space before a non-negative number, so the
                    // digits appear after a gap.
                    this.MsgBox.Text = "終了です。正解率は" + 
                                Microsoft.VisualBasic.Conversion.Str(this.Tokuten * 10) + "%です";
                    // The shared increment at the end of the handler still runs after this, which
                    // leaves the counter at 1, so the next touch shows question 1 directly without
                    // the welcome text.
                    this.StartCLICK = 0;
                    this.Tokuten = 0;
                    // Clearing Seito makes answer taps on the result screen do nothing.
                    this.Seito = null;
                    break;
                default:
                    if (this.StartCLICK > 0)
                    {
                        // Clears the verdict for the previous answer before the next question
                        // appears.
                        this.MsgBox.Text = "";
                        System.Random random = new System.Random();
                        // Next(2) yields 0 or 1, so each question number is drawn independently
                        // from either bank, and one round can mix questions from both.
                        switch (random.Next(2))
                        {
                            case 0:
                                this.Mondai();
                                break;
                            case 1:
                                this.Mondai2();
                                break;
                        }
                    }
                    break;
            }
            // A single increment serves every branch, including the reset branch above.
            this.StartCLICK = this.StartCLICK + 1;
        }
        
        private void EndButton_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// The four answer handlers differ only in the letter they store before calling Kaito.
        /// </summary>
        private void AButton_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            this.user = "A";
            this.Kaito();
        }
        
        private void BButton_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            this.user = "B";
            this.Kaito();
        }
        
        private void CButton_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            this.user = "C";
            this.Kaito();
        }
        
        private void DButton_TouchDown(object sender, System.Windows.Input.TouchEventArgs e)
        {
            this.user = "D";
            this.Kaito();
        }
        
        /// <summary>
        /// Shows question number StartCLICK from the first bank and stores its correct letter in
        /// Seito for Kaito. A counter outside 1 to 10 leaves both the text and Seito unchanged.
        /// </summary>
        public void Mondai()
        {
            switch (this.StartCLICK)
            {
                case 1:
                    this.OdaiBox.Text = "中生代初期にかつて一つだった大陸の名前とは\r" +
                        "A:パンゲア\r" +
                        "B:ローラシア\r" +
                        "C:ゴンドワナ\r" +
                        "D:ムー";
                    this.Seito = "A";
                    break;
                case 2:
                    this.OdaiBox.Text = "三角江の別名は\r" +
                        "A:フィヨルド\r" +
                        "B:ラグーン\r" +
                        "C:リアス\r" +
                        "D:エスチュアリ";
                    this.Seito = "D";
                    break;
                case 3:
                    this.OdaiBox.Text = "熱帯気候の内でモンスーンのある気候区は\r" +
                        "A:熱帯雨林気候\r" +
                        "B:弱い乾季のある熱帯雨林気候\r" +
                        "C:サバナ気候\r" +
                        "D:ステップ気候";
                    this.Seito = "B";
                    break;
                case 4:
                    this.OdaiBox.Text = "針葉樹林帯の別名は\r" +
                        "A:ステップ\r" +
                        "B:タイガ\r" +
                        "C:ツンドラ\r" +
                        "D:サバナ";
                    this.Seito = "B";
                    break;
                case 5:
                    this.OdaiBox.Text = "地中海式農業の作物でないのはどれ\r" +
                        "A:小麦\r" +
                        "B:オリーブ\r" +
                        "C:コーヒー\r" +
                        "D:果樹";
                    this.Seito = "C";
                    break;
                case 6:
                    this.OdaiBox.Text = "三圃式農業から発達した農業形態はどれ\r" +
                        "A:混合農業\r" +
                        "B:プランテーション\r" +
                        "C:焼畑農業\r" +
                        "D:オアシス農業";
                    this.Seito = "A";
                    break;
                case 7:
                    this.OdaiBox.Text = "米の生産量が多いのはどこ(2007)\r" +
                        "A:インドネシア\r" +
                        "B:インド\r" +
                        "C:中国\r" +
                        "D:日本";
                    this.Seito = "C";
                    break;
                case 8:
                    this.OdaiBox.Text = "とうもろこしの生産量が多いのはどこ(2007)\r" +
                        "A:アメリカ\r" +
                        "B:中国\r" +
                        "C:メキシコ\r" +
                        "D:ブラジル";
                    this.Seito = "A";
                    break;
                case 9:
                    this.OdaiBox.Text = "技術革新と同じ意味の言葉は\r" +
                        "A:イノヴェーション\r" +
                        "B:クラウド\r" +
                        "C:アプリケーション\r" +
                        "D:レヴォリューション";
                    this.Seito = "A";
                    break;
                case 10:
                    this.OdaiBox.Text = "アルミニウムの原料は\r" +
                        "A:鉄鉱石\r" +
                        "B:ペレット\r" +
                        "C:ボーキサイト\r" +
                        "D:コークス";
                    this.Seito = "C";
                    break;
            }
        }
        
        /// <summary>
        /// Works the same way as Mondai but uses the second bank: it takes the question number from
        /// StartCLICK and stores the answer letter in Seito.
        /// </summary>
        public void Mondai2()
        {
            switch (this.StartCLICK)
            {
                case 1:
                    this.OdaiBox.Text = "フードマイレージの大きい国は\r" +
                        "A:日本\r" +
                        "B:アメリカ\r" +
                        "C:韓国\r" +
                        "D:イギリス";
                    this.Seito = "A";
                    break;
                case 2:
                    this.OdaiBox.Text = "とうもろこしの輸出の大きい国は\r" +
                        "A:フランス\r" +
                        "B:ブラジル\r" +
                        "C:中国\r" +
                        "D:アメリカ";
                    this.Seito = "D";
                    break;
                case 3:
                    this.OdaiBox.Text = "米の単位収量が大きな国は\r" +
                        "A:アメリカ\r" +
                        "B:日本\r" +
                        "C:エジプト\r" +
                        "D:中国";
                    this.Seito = "C";
                    break;
                case 4:
                    this.OdaiBox.Text = "コーヒーの主な原産国は\r" +
                        "A:ベトナム\r" +
                        "B:ブラジル\r" +
                        "C:コロンビア\r" +
                        "D:インドネシア";
                    this.Seito = "B";
                    break;
                case 5:
                    this.OdaiBox.Text = "世界４大文明でないのは？\r" +
                        "A:メソポタミア\r" +
                        "B:エジプト\r" +
                        "C:アメリカ\r" +
                        "D:インダス";
                    this.Seito = "C";
                    break;
                case 6:
                    this.OdaiBox.Text = "数年に一回起る太平洋東部の熱帯域の海水温低下の現象は\r" +
                        "A:ラニーニャ現象\r" +
                        "B:エルニーニョ現象\r" +
                        "C:ガラパゴス現象\r" +
                        "D:サファリ現象";
                    this.Seito = "A";
                    break;
                case 7:
                    this.OdaiBox.Text = "十和田湖の分類は\r" +
                        "A:氷河湖\r" +
                        "B:潟湖\r" +
                        "C:カルデラ湖\r" +
                        "D:サロマ湖";
                    this.Seito = "C";
                    break;
                case 8:
                    this.OdaiBox.Text = "アルファベットCで表される気候帯は\r" +
                        "A:温帯\r" +
                        "B:熱帯\r" +
                        "C:乾燥帯\r" +
                        "D:寒帯";
                    this.Seito = "A";
                    break;
                case 9:
                    this.OdaiBox.Text = "ヨーロッパアルプスの北側に吹く風の名称は\r" +
                        "A:フェーン\r" +
                        "B:おろし\r" +
                        "C:やませ\r" +
                        "D:ブリザード";
                    this.Seito = "A";
                    break;
                case 10:
                    this.OdaiBox.Text = "三陸海岸の海岸線の名称は\r" +
                        "A:ロック海岸\r" +
                        "B:フィヨルド\r" +
                        "C:リアス海岸\r" +
                        "D:ラグーン";
                    this.Seito = "C";
                    break;
            }
        }
        
        /// <summary>
        /// Scores the letter in user against Seito and shows the verdict in MsgBox.
        /// </summary>
        public void Kaito()
        {
            // No question is pending, either before the first question, after the result text, or
            // after this question was already answered. The tap is ignored, so the score cannot be
            // raised twice for one question.
            if (this.Seito == null)
            {
                return;
            }
            if (this.Seito == this.user)
            {
                this.MsgBox.Text = "正解です！";
                this.Tokuten = this.Tokuten + 1;
            }
            else
            {
                // Copies the expected letter into kotae for the message. The chain covers only A
                // to D, which are the only values Mondai and Mondai2 store.
                if (this.Seito == "A")
                {
                    this.kotae = "A";
                }
                else if (this.Seito == "B")
                {
                    this.kotae = "B";
                }
                else if (this.Seito == "C")
                {
                    this.kotae = "C";
                }
                else if (this.Seito == "D")
                {
                    this.kotae = "D";
                }
                this.MsgBox.Text = "残念！正解は" + this.kotae + "です";
            }
            // Marks the question as answered, so further taps are ignored until the next start
            // touch shows a new question. If the player skips answering, the next question
            // overwrites Seito and the skipped one scores nothing.
            this.Seito = null;
        }
    }
}
