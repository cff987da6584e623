using System;
using System.Linq;
using RALVAVEL;

namespace RALVAVEL {
	public abstract partial class Driver {
		public partial class gtt25Group {

			/// <summary>
			/// Sets the spacing of label axis in data units.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Axis_setLabelIncrementReturn Axis_setLabelIncrement(UInt16 ObjectID, Number Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x1b});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1b, 0x11});
					__req.WriteNumber(Value);
					this._Parent.Write(__req.ToArray());

					return new Axis_setLabelIncrementReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the dataset to use for the chart's data.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BasePlot_setDataSourceReturn BasePlot_setDataSource(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x21, 0x00});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new BasePlot_setDataSourceReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the dataset to use for the vertical axis labels.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BasePlot_setVerticalAxisReturn BasePlot_setVerticalAxis(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x21, 0x01});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new BasePlot_setVerticalAxisReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the dataset to use for the horizontal axis labels.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BasePlot_setHorizontalAxisReturn BasePlot_setHorizontalAxis(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x21, 0x02});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new BasePlot_setHorizontalAxisReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the red value of the drawn line.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public LinePlot_setRReturn LinePlot_setR(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1c, 0x00});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new LinePlot_setRReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the green value of the drawn line.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public LinePlot_setGReturn LinePlot_setG(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1c, 0x01});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new LinePlot_setGReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the blue value of the drawn line.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public LinePlot_setBReturn LinePlot_setB(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1c, 0x02});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new LinePlot_setBReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the red value of the bars.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BarPlot_setRReturn BarPlot_setR(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1d, 0x00});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new BarPlot_setRReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the green value of the bars.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BarPlot_setGReturn BarPlot_setG(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1d, 0x01});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new BarPlot_setGReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the blue value of the bars.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BarPlot_setBReturn BarPlot_setB(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1d, 0x02});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new BarPlot_setBReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets a preferred maximum width for bars.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BarPlot_setPreferedWidthReturn BarPlot_setPreferedWidth(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1d, 0x03});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new BarPlot_setPreferedWidthReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets if width flexing is enabled.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public BarPlot_setAutoWidthReturn BarPlot_setAutoWidth(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1d, 0x04});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new BarPlot_setAutoWidthReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the objectID of a ListObject to display inside the chart background. Setting this to 0xffff will cause the background to revert to using the style property.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public GraphChart_setChildListObjectReturn GraphChart_setChildListObject(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1e, 0x00});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new GraphChart_setChildListObjectReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the red value of the graph's background. This is used if the background isn't using the style's gradient or a image.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public GraphChart_setBackgroundRReturn GraphChart_setBackgroundR(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1e, 0x01});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new GraphChart_setBackgroundRReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the green value of the graph's background. This is used if the background isn't using the style's gradient or a image.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public GraphChart_setBackgroundGReturn GraphChart_setBackgroundG(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1e, 0x02});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new GraphChart_setBackgroundGReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the blue value of the graph's background. This is used if the background isn't using the style's gradient or a image.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public GraphChart_setBackgroundBReturn GraphChart_setBackgroundB(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1e, 0x03});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new GraphChart_setBackgroundBReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the graph's background to a bitmap.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public GraphChart_setBackgroundBitmapReturn GraphChart_setBackgroundBitmap(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1e, 0x04});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new GraphChart_setBackgroundBitmapReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the Source.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public VisualBitmap_setSourceReturn VisualBitmap_setSource(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1f, 0x00});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new VisualBitmap_setSourceReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the Source Index (Only works if Source is a Dataset).
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public VisualBitmap_setSourceIndexReturn VisualBitmap_setSourceIndex(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x1f, 0x01});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new VisualBitmap_setSourceIndexReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Adds an Item to be displayed and the duration in ms to display it.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Animation_AddFrameReturn Animation_AddFrame(UInt16 ObjectID, UInt16 ItemID, UInt16 Duration) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x20, 0x00});
					__req.WriteU16((UInt16)ObjectID);
					__req.WriteU16((UInt16)ItemID);
					__req.WriteU16((UInt16)Duration);
					this._Parent.Write(__req.ToArray());

					return new Animation_AddFrameReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Starts the animation, cycling through the items.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Animation_StartReturn Animation_Start(UInt16 ObjectID) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x20, 0x01});
					__req.WriteU16((UInt16)ObjectID);
					this._Parent.Write(__req.ToArray());

					return new Animation_StartReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Stops the animation.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Animation_StopReturn Animation_Stop(UInt16 ObjectID) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x20, 0x02});
					__req.WriteU16((UInt16)ObjectID);
					this._Parent.Write(__req.ToArray());

					return new Animation_StopReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the Master to use to determine when to start and when to stop.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Animation_setMasterReturn Animation_setMaster(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x20, 0x00});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new Animation_setMasterReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the master mode to start when 1 is sent or stops when 0 is sent.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Animation_setMasterModeReturn Animation_setMasterMode(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x20, 0x01});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new Animation_setMasterModeReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the CurrentBitmap (For Framing RWM Animations).
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Animation_setCurrentBitmapReturn Animation_setCurrentBitmap(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x20, 0x02});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new Animation_setCurrentBitmapReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the number of animation loops to complete before ending.  Set 0 to Loop indefinately.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public Animation_setLoopsReturn Animation_setLoops(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x20, 0x03});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new Animation_setLoopsReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Finds and initializes the DataSet object from it's component ID
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public TextDataSet_InitializeReturn TextDataSet_Initialize(UInt16 ObjectID) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x22, 0x00});
					__req.WriteU16((UInt16)ObjectID);
					this._Parent.Write(__req.ToArray());

					return new TextDataSet_InitializeReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the string at a given index
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public TextDataSet_SetDataReturn TextDataSet_SetData(UInt16 ObjectID, UInt16 Index, String Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x22, 0x01});
					__req.WriteU16((UInt16)ObjectID);
					__req.WriteU16((UInt16)Index);
					__req.WriteText(Value, eTextEncoding.Unicode);
					this._Parent.Write(__req.ToArray());

					return new TextDataSet_SetDataReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Appends a string to the end of the text data
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public TextDataSet_PushDataReturn TextDataSet_PushData(UInt16 ObjectID, String Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x22, 0x02});
					__req.WriteU16((UInt16)ObjectID);
					__req.WriteText(Value, eTextEncoding.Unicode);
					this._Parent.Write(__req.ToArray());

					return new TextDataSet_PushDataReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets how pushed data is handled... 0 = Items are pushed from index 0 and older data will be pushed up. 1 = Items are pushed from LENGTH and older data will be pushed down. So index 0 will contain the oldest data
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public TextDataSet_setModeReturn TextDataSet_setMode(UInt16 ObjectID, Byte Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x04});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x22, 0x00});
					__req.Write(new byte[] {Value});
					this._Parent.Write(__req.ToArray());

					return new TextDataSet_setModeReturn(__resp.ReadPacket());
				}
			}

			/// <summary>
			/// Sets the LENGTH in strings.
			///
			/// Result: [Packet] - A packet containing the result</br>
			/// UseFlash: [Bool]</br>
			/// Success: [Bool]</br>
			///
			/// </summary>
			public TextDataSet_setLengthReturn TextDataSet_setLength(UInt16 ObjectID, UInt16 Value) {
				lock(this) {
					var __resp = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// Add our PacketCallBack. This will take temporary control of the read loop
					this._Parent.AddCallback(__resp);

					var __req = new PacketBuilder(this._Parent.SecureComms, 0);
					__req.Write(new byte[] {0xfe, 0xfa, 0x01, 0x06});
					__req.WriteU16((UInt16)ObjectID);
					__req.Write(new byte[] {0x22, 0x02});
					__req.WriteU16((UInt16)Value);
					this._Parent.Write(__req.ToArray());

					return new TextDataSet_setLengthReturn(__resp.ReadPacket());
				}
			}
		}
	}
}
