/*
 * Checks Form1.Extract against clips made with ffmpeg. xUnit creates a new instance for each test,
 * so each test gets its own temporary folder containing an empty frames output folder. The test
 * then asserts on the frame files written or on the exception thrown. Dispose deletes the whole
 * folder recursively afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AwelvoNixVideoToImageConverter {
    public class ExtractTests : IDisposable {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string output;

        public ExtractTests() {
            output = Directory.CreateDirectory(Path.Combine(folder, "frames")).FullName;
        }

        public void Dispose() {
            Directory.Delete(folder, true);
        }

        private string MakeVideo(string seconds) {
            string video = Path.Combine(folder, "clip.mp4");
            // Renders a 64x48 test pattern at 10 frames per second for the given number of seconds
            // into clip.mp4; ffmpeg's exit code is not checked.
            using (var p = Process.Start(new ProcessStartInfo("ffmpeg", "-nostdin -loglevel error -f lavfi -i testsrc=size=64x48:rate=10 -t " + seconds + " \"" + video + "\"") { UseShellExecute = false })) {
                p.WaitForExit();
            }
            return video;
        }

        [Fact]
        public void ThreeSecondVideoGivesOneFrameASecond() {
            Form1.Extract(MakeVideo("3"), output);
            string[] frames = Directory.GetFiles(output);
            // GetFiles gives no guaranteed order, so the names are sorted before comparing against
            // the one-per-second sequence for a 3-second clip.
            Array.Sort(frames);
            Assert.Equal(new[] { "frame_000001.png", "frame_000002.png", "frame_000003.png" }, Array.ConvertAll(frames, Path.GetFileName));
        }

        [Fact]
        public void ClipUnderASecondGivesNoFrames() {
            var error = Assert.Throws<InvalidOperationException>(() => Form1.Extract(MakeVideo("0.3"), output));
            Assert.Equal("No frames were produced. Try a longer video.", error.Message);
        }

        [Fact]
        public void FileThatIsNoVideoShowsFfmpegsError() {
            string text = Path.Combine(folder, "notes.mp4");
            File.WriteAllText(text, "not a video");
            var error = Assert.Throws<InvalidOperationException>(() => Form1.Extract(text, output));
            Assert.Contains("notes.mp4", error.Message);
        }

        [Fact]
        public void MissingFfmpegIsReported() {
            string ffmpeg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ffmpeg.exe");
            // Renames the ffmpeg.exe beside the test binaries so Extract cannot find it; the
            // finally block puts it back even when an assertion fails.
            File.Move(ffmpeg, ffmpeg + ".aside");
            try {
                var error = Assert.Throws<FileNotFoundException>(() => Form1.Extract(MakeVideo("1"), output));
                Assert.Equal("ffmpeg.exe is missing. Extract all files from the app ZIP before opening it.", error.Message);
            } finally {
                File.Move(ffmpeg + ".aside", ffmpeg);
            }
        }
    }
}
