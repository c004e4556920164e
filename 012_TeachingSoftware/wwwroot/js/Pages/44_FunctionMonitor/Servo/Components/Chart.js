// The servo monitor's waveform chart (Pages/_44_FunctionMonitor/Servo/Components/Chart.razor.cs).
// connect() joins /monitorServoHub with the SignalR JSON protocol over a WebSocket and returns the
// connection id that the server sends this chart's "Start", "Data", "Stop" and "Clear" messages to.
// A channel's data is a text of samples separated by ",", each sample holding its values separated
// by ";" (the chart draws the value its coefficient selects). Peaks go back through PeakUpdate.
const RS = '\u001e';
let helper = null;
let canvas = null;
let socket = null;
let pingTimer = null;
let samples = [[], [], [], [], [], [], [], []];
let settings = { coefficients: [], pioChannels: [], labels: [], checks: [], pioChecks: [], pioFlags: [], pioScales: [], pioOffsets: [], samplingPeriod: 1, preTrigger: 0, subGrid: false, triggerLine: false };
let cursor = null;
const colors = ['#e6194b', '#3cb44b', '#4363d8', '#f58231', '#911eb4', '#42d4f4', '#f032e6', '#9a6324'];

export function init(dotNetHelper) {
    helper = dotNetHelper;
    const host = document.getElementById('myChart');
    canvas = document.createElement('canvas');
    canvas.style.width = '100%';
    canvas.style.height = '100%';
    host.replaceChildren(canvas);
    draw();
}

export async function connect() {
    const base = new URL('monitorServoHub', document.baseURI);
    const negotiate = await (await fetch(base + '/negotiate?negotiateVersion=1', { method: 'POST' })).json();
    base.protocol = base.protocol === 'https:' ? 'wss:' : 'ws:';
    socket = new WebSocket(base + '?id=' + encodeURIComponent(negotiate.connectionToken));
    await new Promise((resolve, reject) => { socket.onopen = resolve; socket.onerror = reject; });
    socket.onmessage = e => String(e.data).split(RS).filter(m => m).forEach(m => receive(JSON.parse(m)));
    socket.send(JSON.stringify({ protocol: 'json', version: 1 }) + RS);
    pingTimer = setInterval(() => socket.readyState === WebSocket.OPEN && socket.send(JSON.stringify({ type: 6 }) + RS), 15000);
    return negotiate.connectionId;
}

function receive(message) {
    if (message.type === 7) {
        clearInterval(pingTimer);
        return;
    }
    if (message.type !== 1) {
        return;
    }
    switch (message.target) {
        case 'Start':
        case 'Clear':
            clear();
            break;
        case 'Data':
            // One batch holds the data messages received since the last one.
            for (const data of message.arguments[0]) {
                append(data);
            }
            settings.samplingPeriod = message.arguments[1];
            changed();
            break;
    }
}

function clear() {
    samples = [[], [], [], [], [], [], [], []];
    cursor = null;
    changed();
}

function append(data) {
    data.forEach((text, channel) => {
        if (channel < samples.length && text) {
            for (const sample of text.split(',')) {
                samples[channel].push(sample.split(';').map(Number));
            }
        }
    });
}

export function setChartData(data, samplingPeriod) {
    samples = [[], [], [], [], [], [], [], []];
    append(data);
    settings.samplingPeriod = samplingPeriod;
    changed();
}

export function update(coefficients, pioChannels, labels, pioLabels, checks, pioChecks, pioFlags, pioScales, pioOffsets, samplingPeriod, preTrigger, subGrid, triggerLine) {
    settings = { coefficients, pioChannels, labels, pioLabels, checks, pioChecks, pioFlags, pioScales, pioOffsets, samplingPeriod, preTrigger, subGrid, triggerLine };
    draw();
}

export function move(index) {
    cursor = index;
    draw();
}

function changed() {
    draw();
    if (!helper) {
        return;
    }
    // Two entries per channel: the first and the second value of each sample.
    const peaks = [];
    for (const series of samples) {
        for (let v = 0; v < 2; v++) {
            let peak = { min: 0, max: 0, minIndex: 0, maxIndex: 0 };
            series.forEach((sample, i) => {
                const value = sample[v] ?? 0;
                if (i === 0 || value < peak.min) { peak.min = value; peak.minIndex = i; }
                if (i === 0 || value > peak.max) { peak.max = value; peak.maxIndex = i; }
            });
            peaks.push(peak);
        }
    }
    helper.invokeMethodAsync('PeakUpdate', peaks);
}

function draw() {
    if (!canvas) {
        return;
    }
    const width = canvas.width = canvas.clientWidth || 600;
    const height = canvas.height = canvas.clientHeight || 300;
    const context = canvas.getContext('2d');
    context.clearRect(0, 0, width, height);
    const count = Math.max(1, ...samples.map(s => s.length));
    context.strokeStyle = '#ddd';
    for (let g = 1; g < (settings.subGrid ? 20 : 10); g++) {
        const x = width * g / (settings.subGrid ? 20 : 10);
        context.beginPath(); context.moveTo(x, 0); context.lineTo(x, height); context.stroke();
    }
    if (settings.triggerLine && settings.preTrigger) {
        line(context, '#f00', width * settings.preTrigger / count, height);
    }
    if (cursor !== null) {
        line(context, '#000', width * cursor / count, height);
    }
    samples.forEach((series, channel) => {
        if (!settings.checks[channel] || settings.pioChannels.includes(channel) || series.length === 0) {
            return;
        }
        const values = series.map(s => s[settings.coefficients[channel] ?? 0] ?? s[0]);
        const min = Math.min(...values), max = Math.max(...values), span = (max - min) || 1;
        context.strokeStyle = colors[channel];
        context.beginPath();
        values.forEach((value, i) => {
            const x = width * i / count, y = height - 5 - (height - 10) * (value - min) / span;
            i === 0 ? context.moveTo(x, y) : context.lineTo(x, y);
        });
        context.stroke();
    });
    // I/O traces: each checked PIO slot draws its bit of the I/O channel, scaled and offset.
    settings.pioChannels.forEach(channel => (settings.pioChecks || []).forEach((checked, slot) => {
        if (!checked) {
            return;
        }
        context.strokeStyle = colors[slot];
        context.beginPath();
        samples[channel].forEach((sample, i) => {
            const on = (sample[0] & settings.pioFlags[slot]) !== 0;
            const y = height / 2 - ((on ? settings.pioScales[slot] : 0) + settings.pioOffsets[slot]) * height / 1000;
            i === 0 ? context.moveTo(0, y) : context.lineTo(width * i / count, y);
        });
        context.stroke();
    }));
}

function line(context, color, x, height) {
    context.strokeStyle = color;
    context.beginPath(); context.moveTo(x, 0); context.lineTo(x, height); context.stroke();
}
