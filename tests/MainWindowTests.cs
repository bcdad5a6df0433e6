using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    [Collection("ui")]
    public class MainWindowTests
    {
        [Fact]
        public void J1_StartShowsTabsLogAndSerialPorts()
        {
            using (Main main = new Main())
            {
                Assert.Equal(6, main.Get<TabControl>("Main_tabControl").TabPages.Count);
                Assert.Equal("Help", main.Get<MenuStrip>("menuStrip1").Items[0].Text);
                Assert.Contains("Form load", main.Log);
                Assert.Contains("Add USB monitor", main.Log);
                Assert.Contains(SerialDevice.PortName, main.Get<ComboBox>("uartPortName_comboBox").Items.Cast<string>());
                Assert.Equal("115200", main.Text("uartBaudRate_comboBox"));
                Assert.Equal("8", main.Text("uartDataBits_comboBox"));
                Assert.Empty(Dialogs.Seen);
            }
        }

        [Fact]
        public void J8_HelpFillsTheLogAndClearEmptiesIt()
        {
            using (Main main = new Main())
            {
                main.Click("help_uart_button");
                Assert.StartsWith("串口调试工具特点", main.Log);
                main.Click("clearLog_button");
                Assert.Equal("", main.Log);
            }
        }

        static string Record(int address, params byte[] data)
        {
            string line = data.Length.ToString("X2") + address.ToString("X4") + "00" + string.Concat(data.Select(b => b.ToString("X2")));
            int sum = data.Length + (address >> 8) + (address & 0xFF) + data.Sum(b => b);
            return ":" + line + ((256 - sum % 256) % 256).ToString("X2");
        }

        static string HexFile(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".hex");
            File.WriteAllLines(path, lines);
            return path;
        }

        static void Convert(Main main, string hexPath)
        {
            // What the open dialog sets, then the Convert button.
            main.Form.GetType().GetField("g_HexPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main.Form, hexPath);
            main.Click("btnConvert");
        }

        [Fact]
        public void J15_HexConvertsToBinBesideItWithGapsZeroAndADump()
        {
            byte[] first = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
            string hex = HexFile(Record(0x0100, 0xAA, 0xBB, 0xCC, 0xDD), Record(0, first), ":00000001FF");
            using (Main main = new Main())
            {
                Convert(main, hex);
                Assert.Contains("convert complete", Dialogs.Seen);
                byte[] bin = File.ReadAllBytes(Path.ChangeExtension(hex, "bin"));
                Assert.Equal(0x104, bin.Length);
                Assert.Equal(first, bin.Take(16).ToArray());
                Assert.All(bin.Skip(16).Take(0x100 - 16), b => Assert.Equal(0, b));
                Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC, 0xDD }, bin.Skip(0x100).ToArray());
                string[] dump = main.Text("richTextBox_binFile").Split('\n');
                Assert.Equal(17, dump.Length);
                Assert.Equal("00000000     01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10 ", dump[0]);
                Assert.Equal("00000100     AA BB CC DD ", dump[16]);
            }
        }

        [Theory]
        [InlineData("hex file is null, is bad!", new[] { ":00000001FF" })]
        [InlineData("hex  line first char is not :  hex file is bad!", new[] { ":0100000041BE", "0100000041BE", ":00000001FF" })]
        [InlineData("hex end line is not :00000001FF  hex file is bad!", new[] { ":0100000041BE" })]
        public void J15_BadHexFilesAreRefused(string message, string[] lines)
        {
            using (Main main = new Main())
            {
                Convert(main, HexFile(lines));
                Assert.Equal(new[] { message, "ConvertHexFileToBin Fail，check Hex file!" }, Dialogs.Seen);
            }
        }

        [Fact]
        public void J16_StringTurnsIntoUtf8HexWithTheChosenSeparator()
        {
            using (Main main = new Main())
            {
                main.SetText("changAsciiSource_textBox", "A\n中");
                Assert.Equal("41,0A,E4,B8,AD,", main.Text("changAsciiResult_richTextBox"));
                main.Get<RadioButton>("space_changeToAscii_radioButton").Checked = true;
                Assert.Equal("41 0A E4 B8 AD ", main.Text("changAsciiResult_richTextBox"));
            }
        }

        [Theory]
        [InlineData("comma_changeToString_radioButton", "41,42,43")]
        [InlineData("space_changeToString_radioButton", "41 42 43")]
        [InlineData("none_changeToString_radioButton", "414243")]
        public void J17_HexTurnsBackIntoText(string separator, string hex)
        {
            using (Main main = new Main())
            {
                main.Get<RadioButton>(separator).Checked = true;
                main.SetText("source_changeToString_textBox", hex);
                main.Click("change_changeToString_button");
                Assert.Equal("ABC", main.Text("result_changeToString_richTextBox"));
            }
        }

        [Fact]
        public void J17_WrongHexSaysTheConversionFailed()
        {
            using (Main main = new Main())
            {
                main.SetText("source_changeToString_textBox", "4G,42");
                main.Click("change_changeToString_button");
                Assert.Contains("转换失败，输入的数据不正确或者选择的间隔符不对", Dialogs.Seen);
            }
        }

        [Fact]
        public void J18_HelpMenuOpensItsDialogs()
        {
            using (Main main = new Main())
            {
                main.Click("about_toolStripMenuItem");
                main.Click("CheckUpdataToolStripMenuItem");
                main.Click("版本说明ToolStripMenuItem");
                string[] seen = Dialogs.Seen;
                Assert.Equal(4, seen.Length);
                Assert.StartsWith("aboutfrm: ", seen[0]);
                Assert.Contains("串口调试工具", seen[0]);
                Assert.Equal("请关注微信公众账号获取最新信息", seen[1]);
                Assert.StartsWith("aboutfrm: ", seen[2]);
                Assert.StartsWith("版本说明: ", seen[3]);
                Assert.Contains("Version 1.0.0.0", seen[3]);
            }
        }
    }
}
